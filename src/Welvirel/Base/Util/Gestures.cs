/*
 * Defines the event argument types that report gesture capture progress and matching results,
 * along with the Gesture description they refer to. A Gesture is built from a definition string in
 * which each character is a hexadecimal move value and a dot ends the sequence. Its time bounds
 * and its Data object travel with it into GestureMatchedEvent. Both event types are read-only once
 * built, and their constructors are internal, so they can only be created inside this assembly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

namespace Welvirel.Base.Util
{
    [ComVisible(false)]
    public sealed class GestureCapturingEvent : EventArgs
    {
        private GestureRecognitionState m_state;
        private Point m_capturedPoint;
        private GeometryGroup m_capturingGeometry;
        private TimeSpan m_elapsedCapturingTimeSpan;

        public GestureRecognitionState State { get { return m_state; } }
        public Point CapturedPoint { get { return m_capturedPoint; } }
        public GeometryGroup CapturingGeometry { get { return m_capturingGeometry; } }
        /// <summary>
        /// Returns Rect.Empty instead of throwing when no geometry was captured.
        /// </summary>
        public Rect CapturingBounds { get { return ReferenceEquals(m_capturingGeometry, null) ? Rect.Empty : m_capturingGeometry.Bounds; } }
        public TimeSpan ElapsedCapturingTimeSpan { get { return m_elapsedCapturingTimeSpan; } }

        internal GestureCapturingEvent(GestureRecognitionState state, Point capturedPoint, GeometryGroup capturingGeometry, TimeSpan elapsedCapturingTimeSpan)
        {
            m_state = state;
            m_capturedPoint = capturedPoint;
            m_capturingGeometry = capturingGeometry;
            m_elapsedCapturingTimeSpan = elapsedCapturingTimeSpan;
        }
    }

    [ComVisible(false)]
    public sealed class GestureMatchedEvent : EventArgs
    {
        private Gesture m_matchedGesture;
        private GeometryGroup m_matchedGestureGeometry;
        private TimeSpan m_elapsedGestureTimeSpan;

        /// <summary>
        /// A GestureMatchedEvent built with a null gesture reports a non-match. Its bounds fall
        /// back to Rect.Empty only when the geometry is also null.
        /// </summary>
        public Boolean IsMatched { get { return !ReferenceEquals(m_matchedGesture, null); } }
        public Gesture Gesture { get { return m_matchedGesture; } }
        public GeometryGroup GestureGeometry { get { return m_matchedGestureGeometry; } }
        public Rect GestureBounds { get { return ReferenceEquals(m_matchedGestureGeometry, null) ? Rect.Empty : m_matchedGestureGeometry.Bounds; } }
        public TimeSpan ElapsedTimeSpan { get { return m_elapsedGestureTimeSpan; } }

        internal GestureMatchedEvent(Gesture matchedGesture, GeometryGroup matchedGestureGeometry, TimeSpan elapsedGestureTimeSpan)
        {
            m_matchedGesture = matchedGesture;
            m_matchedGestureGeometry = matchedGestureGeometry;
            m_elapsedGestureTimeSpan = elapsedGestureTimeSpan;
        }
    }

    [ComVisible(false)]
    public class Gesture
    {
        private List<Int32> m_moves = new List<Int32>();

        public TimeSpan MinTimeSpan { get; set; }
        public TimeSpan MaxTimeSpan { get; set; }
        public Object Data { get; set; }
        /// <summary>
        /// Each call wraps the live list in a new read-only view.
        /// </summary>
        public ReadOnlyCollection<Int32> Moves { get { return new ReadOnlyCollection<Int32>(m_moves); } }

        internal Gesture(Object data, String definition, TimeSpan minTimeSpan, TimeSpan maxTimeSpan)
        {
            Data = data;
            MinTimeSpan = minTimeSpan;
            MaxTimeSpan = maxTimeSpan;
            // Example: "1A." yields 1, 10, -1. Characters after the first dot are ignored, and the
            // -1 stays in Moves as the terminator. A definition without a dot has no -1 at all.
            // Any character that is neither a dot nor a hex digit makes Int32.Parse throw a
            // FormatException.
            for (int i = 0; i < definition.Length; i++)
            {
                Int32 moveAngle = definition[i] == '.' ? -1 : Int32.Parse(definition[i].ToString(), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                m_moves.Add(moveAngle);
                if (moveAngle < 0)
                {
                    // found the end of the gesture definition
                    break;
                }
            }
        }
    }
}
