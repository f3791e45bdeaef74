// Stand-in for UnityEngine.WWW/WWWForm (Unity engine): a UnityWebRequest polled by the coroutine that yields it.
using System.Collections.Generic;
using System.Net.Http;
using UnityEngine.Networking;

namespace UnityEngine
{
	public class WWWForm
	{
		readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		readonly List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
		public void AddBinaryData(string fieldName, byte[] contents) { files.Add(new KeyValuePair<string, byte[]>(fieldName, contents)); }

		internal HttpContent Content()
		{
			if (files.Count == 0)
			{
				return new FormUrlEncodedContent(fields);
			}
			MultipartFormDataContent multipart = new MultipartFormDataContent();
			foreach (KeyValuePair<string, string> f in fields)
			{
				multipart.Add(new StringContent(f.Value), f.Key);
			}
			foreach (KeyValuePair<string, byte[]> f in files)
			{
				multipart.Add(new ByteArrayContent(f.Value), f.Key, f.Key + ".dat");
			}
			return multipart;
		}
	}

	public class WWW : CustomYieldInstruction
	{
		readonly UnityWebRequest request;

		public WWW(string url)
		{
			request = UnityWebRequest.Get(url);
			request.SendWebRequest();
		}

		public WWW(string url, WWWForm form)
		{
			request = UnityWebRequest.Post(url, form);
			request.SendWebRequest();
		}

		public override bool keepWaiting { get { return !request.isDone; } }
		public bool isDone { get { return request.isDone; } }
		public string url { get { return request.url; } }
		public string error { get { return request.error; } }
		public byte[] bytes { get { return request.downloadHandler.data; } }
		public string text { get { return request.downloadHandler.text; } }
		public Texture2D texture { get { return Texture2D.FromImage(bytes); } }
		/// <summary>
		/// Gives a new empty bundle whatever was downloaded, where Unity builds the bundle from the
		/// downloaded bytes.
		/// </summary>
		public AssetBundle assetBundle { get { return new AssetBundle(); } }
	}
}
