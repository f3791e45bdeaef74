/*
 * Connects a background socket thread to Unity's main thread. AddRecvData queues incoming units
 * under a lock, and Update removes one per frame, oldest first, and hands it to a shared static
 * EventDispatch when the control is not paused and has focus. SendData builds a header with
 * byte-swapped fields and queues the unit on the SocketThread. Init creates that thread, so
 * SendData does nothing before Init has run. Awake stores the instance that GetControl returns,
 * which the socket thread uses to deliver data.
 */
using UnityEngine;
using System.Collections.Generic;

namespace AssemblyCSharp
{
	public class MessageControl : MonoBehaviour
	{
		/// <summary>
		/// Each channel value is taken directly from a GameType member.
		/// </summary>
		public enum ChannelType { Login = GameType.LoginCommon, HALL = GameType.GameCommon }
		private SocketThread mMsgThread;

		static EventDispatch mDispatch = null;

		private object mMutex = new object();
		/// <summary>
		/// AddRecvData inserts at the head and GetRecvData takes from the tail, so units leave in
		/// arrival order.
		/// </summary>
		private LinkedList<EventUnit> mList = new LinkedList<EventUnit>();

		private static MessageControl instance;

		private bool iSPause;

		private bool isFocus = true;

		public MessageControl ()
		{
		}

		private void Awake ()
		{
			instance = this;
			Facade.GetFacade ().ToScene (Facade.LOGIN);
			DontDestroyOnLoad (this.gameObject);
		}

		private void OnDestroy ()
		{
			instance = null;

			this.Dispose ();
		}

		public static MessageControl GetControl ()
		{
			return instance;
		}

		public void Init (string nSvrUrl, int port)
		{
			// Only three connection attempts are accepted, counted in GameInfo.ConnectiontCount.
			// Each accepted call creates a fresh SocketThread, and later calls only show a tip in
			// the current language.
			if (GameInfo.ConnectiontCount < 3) { 
				// The static dispatcher must exist before Update calls mDispatch.Dispatch.
				GetDispatch ();
				this.CreateThread ();

				mMsgThread.Start (nSvrUrl, port);
				GameInfo.ConnectiontCount++;
			} else {
				if (GameInfo.Language == 0) {
					TipManager.Instance.SetTipInfo ("The server is closed. Please reconnect later.", TipType.Normal, null);
				} else if (GameInfo.Language == 1) {
					TipManager.Instance.SetTipInfo ("服務器已關閉。請稍後重新連接！", TipType.Normal, null);
				}
			}
		}

		public static EventDispatch GetDispatch ()
		{
			if (mDispatch == null) {
				mDispatch = new EventDispatch ();
			}

			return mDispatch;
		}

		public void CreateThread ()
		{
			mMsgThread = new SocketThread ();
		}

		/** 获得通信线程对象 */
		public SocketThread GetSocketThread ()
		{
			return mMsgThread;
		}

		/** 收到服务器数据 */
		public void AddRecvData (EventUnit nUnit)
		{
			lock (mMutex) {
				mList.AddFirst (nUnit);
			}
		}

		private EventUnit GetRecvData ()
		{
			EventUnit lUnit = null;
			lock (mMutex) {
				if (mList.Count > 0) {
					lUnit = mList.Last.Value;
					mList.RemoveLast ();
				}
			}

			return lUnit;
		}

		/** 给服务器发送数据 */
		public void SendData (int mcmd, int scmd, byte[] nData)
		{
			if (mMsgThread == null)
				return;

			EventUnit lEUnit = new EventUnit ();
			lEUnit.data = nData;
			lEUnit.head = new EventHead ();


			// data_length counts the 6-byte header plus the payload. For example, a 10-byte
			// payload gives 16, which is stored byte-swapped as 0x1000.
			if (nData == null)
				lEUnit.head.data_length = BigEndianUIntHelper.ReverseUshort (6);
			else
				lEUnit.head.data_length = BigEndianUIntHelper.ReverseUshort ((ushort)(nData.Length + 6));

			lEUnit.head.mcmd = BigEndianUIntHelper.ReverseUshort ((ushort)mcmd);
			lEUnit.head.scmd = BigEndianUIntHelper.ReverseUshort ((ushort)scmd);
			mMsgThread.AddSendData (lEUnit);
		}

		public void Dispose ()
		{
			// Close only clears isStart, so the thread's loop stops on its next pass rather than
			// at once.
			if (mMsgThread != null)
				mMsgThread.Close ();
		
			mMsgThread = null;
		}

		public void Pause ()
		{
			iSPause = true;
		}

		public void Resume ()
		{
			iSPause = false;
		}

		public bool IsFocus {
			get {

				return isFocus;
			}
			set {

				isFocus = value;
			}
		}

		/// <summary>
		/// At most one unit is handled per frame. A unit removed while the control lacks focus is
		/// discarded, not put back.
		/// </summary>
		void Update ()
		{
			if (!iSPause) {
				EventUnit lData = GetRecvData ();
				if (IsFocus && lData != null) {
					mDispatch.Dispatch (lData);
				}
			}
		}

	}
}
