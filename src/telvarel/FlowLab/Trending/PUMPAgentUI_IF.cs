/*
 * Declares trend logging control: start and stop, a ring buffer size per channel, and log file
 * name, title, note and start time to read or set. LogFileSections names None, Information and
 * Data.
 */
using System;

namespace telvarel.FlowLab.Trending
{
    public enum LogFileSections
    {
        None=0,
        Information=1,
        Data=2
    }

    public interface TrendingIfc
    {
        void StartLogging();

        void StopLogging();

        void SetRingBufferSize(int ringBufferSizePerChannel);

        //***********************************************************************
        String LogFilename
        {
            get;
            set;
        }

        String Title
        {
            get;
            set;
        }

        String Note
        {
            get;
            set;
        }

        String LogStartTime
        {
            get;
            set;
        }
        //***********************************************************************
    }
}
