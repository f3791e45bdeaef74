/*
 * Keeps one lazily created Facade that owns the shared user data and a list of message handles.
 * InitAll adds six handles and initializes them in list order, then GameMsgHandle.Instance, then a
 * fresh UserDataProxy. DestroyAll tears these down in the same order and empties the list.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace AssemblyCSharp
{
	public class Facade
	{
		public const string LOGIN = "Login";
		public const string HALL = "GameHall";

		private static Facade instance;

		public DataProxy data = new DataProxy ();

		private List<IMsgHandle> mHandles = new List<IMsgHandle> ();

		public static Facade GetFacade ()
		{
			if (instance == null) {
				instance = new Facade ();
			}
			return instance;
		}

		public void ToScene (string nScene)
		{
			SceneManager.LoadScene (nScene);
		}

		/// <summary>
		/// Each call appends new handles, so calling it twice without DestroyAll leaves both sets
		/// in the list.
		/// </summary>
		public void InitAll ()
		{
			mHandles.Add (new LoginMsgHandle ());
			mHandles.Add (new HallMsgHandle ());
			mHandles.Add (new TexasMsgHandle ());
			mHandles.Add (new ClassicsMsgHandle ());
			mHandles.Add (new CarnivalMsgHandle ());
			mHandles.Add (new TigerMsgHandle ());
			foreach (IMsgHandle nHandle in mHandles) {
				nHandle.OnInit ();
			}
			GameMsgHandle.Instance.OnInit ();
			data.userInfo = new UserDataProxy ();
			data.userInfo.OnInit ();
		}

		public void DestroyAll ()
		{
			foreach (IMsgHandle nHandle in mHandles) {
				nHandle.OnDestroy ();
			}
			mHandles.Clear ();
			GameMsgHandle.Instance.OnDestroy ();
			// userInfo is null until InitAll has run.
			if (data.userInfo != null) {
				data.userInfo.OnDestroy ();
			}
		}
	}

	public class DataProxy
	{
		public UserDataProxy userInfo;
	}

	public interface IMsgHandle
	{
		void OnInit ();

		void OnDestroy ();
	}

	public interface IDataProxy
	{
		void OnAddData (int nType, object nData);

		void OnInit ();

		void OnDestroy ();
	}
}
