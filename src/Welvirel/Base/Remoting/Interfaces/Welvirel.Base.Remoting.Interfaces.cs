/*
 * Declares the byte-level remoting contracts: a data sender, a data receiver, and remote objects
 * that read from and write to a Serializer and are identified by UniqueId. RemotingServiceIfc is
 * itself a DataReceiverIfc. It registers remote objects, optionally with a ThreadOption, sends by
 * id, and sends through a settable DataSender.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Welvirel.Base.Remoting.Interfaces;
namespace Welvirel.Base.Remoting.Interfaces
{
	[ComVisible(false)]
	public interface DataReceiverIfc
	{
		void OnDataReceived(byte[] receivedBytes);
	}

	[ComVisible(false)]
	public interface DataSenderIfc
	{
		void SendData(byte[] sendData);
	}

	[ComVisible(false)]
	public interface RemoteObjectIfc
	{
		int UniqueId{get;}
		void OnReceive(Serializer serializer);
		bool OnSend(Serializer serializer);
	}


	[ComVisible(false)]
	public enum ThreadOption
	{
		Receiver,
		UserInterface
	}

	[ComVisible(false)]
	public interface RemotingServiceIfc : DataReceiverIfc
	{
		void Send(int remoteObjectId);
		void Add(RemoteObjectIfc remoteObject);
		void Add(RemoteObjectIfc remoteObject, ThreadOption option);
		void Remove(RemoteObjectIfc remoteObject);
		bool IsRemoteObjectAdded(int remoteObjectId);
		DataSenderIfc DataSender {get; set;}
	}
}
