using System;
using System.Net.Sockets;
using System.Threading;
using AssemblyCSharp;

/// <summary>
/// The socket of a SocketThread: connects, reads frames with MessageDecoder and hands them to the
/// thread; posts (1,10088) when connected, (1,10089) when no connection is made within 10 s and (1,10090) when
/// the server closes it.
/// </summary>
public class TcpClientSession {
	private TcpClient mClient;
	private NetworkStream mStream;
	private SocketThread mThread;
	private bool mClosed;

	public void Connect (string nSvrUrl, int nPort, SocketThread nThread) {
		mThread = nThread;
		// A refused connect is tried again within the thread's 10 s connect window.
		DateTime nEnd = DateTime.Now.AddSeconds (10);
		while (true) {
			mClient = new TcpClient ();
			try {
				mClient.Connect (nSvrUrl, nPort);
				mStream = mClient.GetStream ();
				break;
			} catch (Exception e) {
				mClient.Close ();
				if (DateTime.Now < nEnd && mThread.isStart) {
					Thread.Sleep (500);
					continue;
				}
				UnityEngine.Debug.LogError ("Connect failed: " + e.Message);
				mThread.Close ();
				mThread.Dispatch (1, 10089, null);
				return;
			}
		}
		new Thread (OnReceive) { IsBackground = true }.Start ();
		mThread.Dispatch (1, 10088, null);
	}

	public bool isConnected () {
		return mClient != null && mClient.Connected;
	}

	public void SendBytes (byte[] nData) {
		if (!isConnected ())
			return;
		try {
			mStream.Write (nData, 0, nData.Length);
		} catch (Exception e) {
			UnityEngine.Debug.LogError ("Send failed: " + e.Message);
		}
	}

	public void close () {
		mClosed = true;
		if (mClient != null)
			mClient.Close ();
	}

	private void OnReceive () {
		MessageDecoder decoder = new MessageDecoder ();
		byte[] buffer = new byte[8192];
		while (true) {
			int nLen = 0;
			try {
				nLen = mStream.Read (buffer, 0, buffer.Length);
			} catch (Exception) {
			}
			if (nLen <= 0)
				break;
			// Decode returns the frames newest first.
			for (var nNode = decoder.Decode (buffer, nLen).Last; nNode != null; nNode = nNode.Previous) {
				mThread.Dispatch (nNode.Value);
			}
		}
		if (!mClosed) {
			mThread.Close ();
			mThread.Dispatch (1, 10090, null);
		}
	}
}
