/*
 * Runs a TCP session on its own thread. Start stores the host and port and launches OnThreadRun,
 * which connects, waits for the connection, then sends one queued unit per pass. Each pass wakes
 * either when AddSendData sets the AutoResetEvent or after a one-second timeout. Dispatch answers
 * an mcmd 0, scmd 0 unit by queueing a header-only reply and passes all other units to
 * MessageControl's receive queue. Close clears isStart, which both loops poll, so the session
 * closes and the send list is reset.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Threading;
using AssemblyCSharp;

public class SocketThread
{
	/** 线程当前是否运行 */
	public bool isStart = false;

	/** 线程实体对象 */
	private Thread mTreadEntity;
	private AutoResetEvent mEventHandler = new AutoResetEvent(false);

	/** 服务器url */
	private String mSvrUrl;

	/** 服务器端口 */
	private int port;

	private object mSyncMutex = new object();
	// 发送数据列表
	private List<EventUnit> mEventList = new List<EventUnit>();
	private int mUserid;

	public SocketThread ()
	{

	}

	/** 激活心跳 */
	public void ActiveHeartBeat(int nUserId)
	{
		mUserid = nUserId;
	}

	public void AddSendData (EventUnit nUnit)
	{
		lock (mSyncMutex) {
			mEventList.Add (nUnit);
		}

		mEventHandler.Set ();
	}

	/** 线程启动方法 */
	public void Start (String nSvrUrl, int nPort)
	{
		Debug.LogError("Start : " + DateTime.Now);
		this.isStart = true;
		this.mSvrUrl = nSvrUrl;
		this.port = nPort;

		/** 关闭未销毁的线程 */
		if (mTreadEntity != null) {
			// Any earlier thread still running is aborted before a new one replaces it.
			mTreadEntity.Abort ();
		}

		/** 线程实例化 */
		mTreadEntity = new Thread (new ThreadStart (this.OnThreadRun));
		/** 线程运行 */
		mTreadEntity.Start ();
	}

	/** 分发器 */
	public SocketThread GetDispatch ()
	{
		return this;
	}

	public void OnThreadRun ()
	{
		TcpClientSession session = new TcpClientSession ();

		MessageEncoder encoder = new MessageEncoder ();

		/** 心跳开始计数 */
		long nHeartBeatCount = 0;
		/** 时间记录 */
		int lLastTick = System.DateTime.Now.Second + System.DateTime.Now.Minute * 60;
		/** 连接 */
		session.Connect (mSvrUrl, port, this);

		/** 10秒未连接:认为是失败 */
		while (isStart && session.isConnected () == false) {

			int lCuTick = System.DateTime.Now.Second + System.DateTime.Now.Minute * 60;
			// After 10 seconds without a connection, Close ends both loops and two local units
			// with mcmd 1 are pushed to the main-thread queue.
			if (lCuTick - lLastTick >= 10) {
				this.Close ();
				Dispatch (1, 10086, null);
				Dispatch (1, 10087, null);
			}

			Thread.Sleep (100);
		}

		while (isStart) {
			//激活心跳
			if (mUserid != 0) {

				// This tick also counts hours. The mark moves forward only when five or more
				// seconds have passed, and the branch only logs.
				int nCurTick = System.DateTime.Now.Second + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Hour * 60 * 60;
				if (nHeartBeatCount == 0) {
					nHeartBeatCount = nCurTick;
					Debug.Log ("mLastBeatTick:" + nHeartBeatCount);
				} else {
					if (nCurTick - nHeartBeatCount >= 5) {
						Debug.Log ("mLastBeatTick:>= 5 " + nHeartBeatCount + "nCurTick:" + nCurTick);
						nHeartBeatCount = nCurTick;
					}
				}
			}
			

			if (mEventList.Count == 0) {
				
				// The 1000 ms timeout lets the loop recheck isStart and the heartbeat at least
				// once a second even when nothing is queued.
				mEventHandler.WaitOne(1000,false);

			} else if (mEventList.Count > 0) {

				EventUnit lEvent = null;

				lock (mSyncMutex) {
					lEvent = mEventList [0];
					mEventList.RemoveAt (0);
				}

				// Only one unit is sent per pass, encoded by MessageEncoder first.
				session.SendBytes (encoder.Encode(lEvent));
			}

		}

		session.close();

		mUserid = 0;

		// On exit, any units still unsent are dropped along with the old list.
		mEventList.Clear();

		mEventList = new List<EventUnit>();
	}

	/** 添加发送心跳请求 */
	private void AddHeatBeatEvent ()
	{

		EventUnit lEvent = new EventUnit ();
		lEvent.head = new EventHead ();


		// Builds a header-only unit with length 6 and both commands set to 0.
		lEvent.head.data_length = BigEndianUIntHelper.ReverseUshort (6);
		lEvent.head.mcmd = BigEndianUIntHelper.ReverseUshort (0);
		lEvent.head.scmd = BigEndianUIntHelper.ReverseUshort (0);

		AddSendData (lEvent);
	}

	/** 收到服务器的数据包 */
	public void Dispatch (EventUnit nData)
	{
		// mcmd is compared as stored, without a swap. Units built by the int overload below keep
		// their fields in host order, unlike those built by SendData.
		if (nData.head.mcmd == 0) {
			switch (nData.head.scmd) {
			case 0:
				AddHeatBeatEvent();
				break;
			}

		} else {
			Debug.Log("data_length::" + nData.head.data_length);
			Debug.Log("mcmd::" + nData.head.mcmd);
			Debug.Log("scmd::" + nData.head.scmd);
			MessageControl.GetControl().AddRecvData(nData);
		}
	}

	public void Dispatch (int mcmd, int scmd, byte[] nData)
	{
		EventUnit lEUnit = new EventUnit();
		lEUnit.head = new EventHead();
		// These fields are not byte-swapped because the unit goes to the local receive queue.
		if (nData == null)
			lEUnit.head.data_length = 6;
		else
			lEUnit.head.data_length = (ushort)(nData.Length + 6);
		lEUnit.head.mcmd = (ushort)mcmd;
		lEUnit.head.scmd = (ushort)scmd;
		lEUnit.data = nData;

		Dispatch(lEUnit);
	}

	public void  Close ()
	{
		Debug.LogError("SocketThread Close..");
		isStart = false;
	}
}
