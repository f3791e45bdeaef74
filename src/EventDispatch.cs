/*
 * Routes decoded messages to callbacks keyed by the header's two command numbers, mcmd then scmd.
 * Registration, removal and the lookup in Dispatch all take one lock around the handler table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EventDispatch {
	public delegate void OnEventHandler (byte[] data);

	private object mMutex = new object ();
	private Dictionary<int, List<OnEventHandler>> mEventMap = new Dictionary<int, List<OnEventHandler>> ();

	/// <summary>
	/// Maps main command to sub command to handlers; entries and lists are created on first add and
	/// stay even once emptied.
	/// </summary>
	private Dictionary<int, Dictionary<int, List<OnEventHandler>>> mEvent = new Dictionary<int, Dictionary<int, List<OnEventHandler>>> ();

	public EventDispatch () {
	}

	/// <summary>
	/// Handlers run in registration order, outside the lock, so a handler may itself call
	/// addEventHandler or removeEventHandler without deadlocking. Changing the same main/sub list
	/// while it is being iterated affects only later dispatches.
	/// </summary>
	public void Dispatch (EventUnit nData) {
		IEnumerator<OnEventHandler> itr = null;

		lock (mMutex) {
			if (mEvent.ContainsKey (nData.head.mcmd) && mEvent[nData.head.mcmd].ContainsKey (nData.head.scmd)) {
				itr = new List<OnEventHandler> (mEvent[nData.head.mcmd][nData.head.scmd]).GetEnumerator ();
			}
		}

		if (itr != null) {
			while (itr.MoveNext ()) {
				itr.Current (nData.data);
			}
		}
	}

	/// <summary>
	/// Does nothing when the pair or the handler is not registered.
	/// </summary>
	public void removeEventHandler (int mcmd, int scmd, OnEventHandler nHandler) {
		lock (mMutex) {
			if (mEvent.ContainsKey (mcmd) && mEvent[mcmd].ContainsKey (scmd) && mEvent[mcmd][scmd].Contains (nHandler)) {
				mEvent[mcmd][scmd].Remove (nHandler);
			}
		}
	}

	public void ClearAllListener () {
		mEventMap.Clear ();
		Debug.LogError ("-------ClearAllListener--------"+mEventMap.Count);
	}

	/// <summary>
	/// Both branches end with the same Contains check, so registering one handler twice for the
	/// same pair leaves a single entry.
	/// </summary>
	public void addEventHandler (int mcmd, int scmd, OnEventHandler nHandle) {
		lock (mMutex) {
			if (!mEvent.ContainsKey (mcmd)) {
				mEvent.Add (mcmd, new Dictionary<int, List<OnEventHandler>> ());
				if (!mEvent[mcmd].ContainsKey (scmd)) {
					mEvent[mcmd].Add (scmd, new List<OnEventHandler> ());
				}

				if (!mEvent[mcmd][scmd].Contains (nHandle)) {
					mEvent[mcmd][scmd].Add (nHandle);
				}
			} else {
				if (!mEvent[mcmd].ContainsKey (scmd)) {
					mEvent[mcmd].Add (scmd, new List<OnEventHandler> ());
				}

				if (!mEvent[mcmd][scmd].Contains (nHandle)) {
					mEvent[mcmd][scmd].Add (nHandle);
				}
			}
		}
	}
}
