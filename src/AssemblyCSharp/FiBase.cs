/*
 * Splits a received byte stream into messages and builds outgoing ones. Decode appends each chunk
 * to a cache buffer. handleRecvData then walks that buffer frame by frame: it reads a fixed-size
 * EventHead with ByteToStruct, turns its length and command fields from big-endian with
 * BigEndianUIntHelper, and cuts out the payload with toByteContent. Bytes of an unfinished frame
 * stay cached for the next Decode call, so one decoder must see one stream's chunks in order.
 * Encode does the reverse for one EventUnit, writing the header bytes and then the payload.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class FiUserInfo {
	public int cannonStyle;
	public int currentMutiple;
	public int gameId;
	public int sex;
	public string nickname;
	public int userId;
	public int seatIndex;
	/// <summary>
	/// 游戏中的单位
	/// </summary>
	public long gold;

}

namespace AssemblyCSharp {
	public class MessageDecoder {
		private const int RECV_BUFFER_SIZE = 8192;

		/// <summary>
		/// Count of valid bytes at the start of mCacheBuffer; it carries an incomplete frame over
		/// to the next Decode call.
		/// </summary>
		private int mBufferLen;
		private byte[] mCacheBuffer = new byte[RECV_BUFFER_SIZE];

		public MessageDecoder () {}

		/// <summary>
		/// The frame's data_length counts the header too, so a 10-byte frame with an 8-byte header
		/// yields the 2 payload bytes that start at offset 8.
		/// </summary>
		private byte[] toByteContent(EventHead nHead, byte[] srcData) {
			int nHeadLen = System.Runtime.InteropServices.Marshal.SizeOf(nHead);
			byte[] nData = new byte[nHead.data_length - nHeadLen];
			Buffer.BlockCopy(srcData, nHeadLen, nData, 0, nData.Length);
			return nData;
		}

		/// <summary>
		/// Returns null when given fewer bytes than the marshaled header size; otherwise it copies
		/// them through unmanaged memory to build the struct.
		/// </summary>
		private EventHead? ByteToStruct(byte[] bytes) {
			int nStructLength = System.Runtime.InteropServices.Marshal.SizeOf(default(EventHead));
			if (nStructLength > bytes.Length) {
				return null;
			} else {
				IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(nStructLength);
				System.Runtime.InteropServices.Marshal.Copy(bytes, 0, ptr, nStructLength);
				EventHead value = (EventHead)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(EventHead));
				System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
				return value;
			}
		}

		public LinkedList<EventUnit> Decode (byte[] nData, int nLen) {
			LinkedList<EventUnit> nContainer = new LinkedList<EventUnit>();
				
			if (mBufferLen + nLen > mCacheBuffer.Length) {
				byte[] nBuffer = new byte[mCacheBuffer.Length * 2];
				Buffer.BlockCopy(mCacheBuffer, 0, nBuffer, 0, mBufferLen);
				mCacheBuffer = nBuffer;
			}

			Buffer.BlockCopy(nData, 0, mCacheBuffer, mBufferLen, nLen);
			mBufferLen += nLen;
			
			// A return of 0 leaves the cached bytes unconsumed; the negative error code discards them.
			int nConsumedSize = handleRecvData(nContainer, mCacheBuffer, mBufferLen);
			if (nConsumedSize < 0) {
				mBufferLen = 0;
			}

			// For example, 30 cached bytes with 20 consumed leaves 10, which move to the front so
			// the next chunk is appended after them.
			if (nConsumedSize > 0 && mBufferLen >= nConsumedSize) {
				int nRetLen = mBufferLen - nConsumedSize;
				if (nRetLen > 0) {
					byte[] nBuffer = new byte[nRetLen];
					Buffer.BlockCopy(mCacheBuffer, nConsumedSize, nBuffer, 0, nRetLen);
					Buffer.BlockCopy(nBuffer, 0, mCacheBuffer, 0, nRetLen);
				}
				
				mBufferLen = nRetLen;
			}
			
			return nContainer;
		}

		/// <summary>
		/// Returns 0 when not even one header is cached, the offset of a partial trailing frame,
		/// the negative ERROR_MESSAGE when a header's length is below the header size, or dataLen
		/// when every byte formed whole frames.
		/// </summary>
		private int handleRecvData (LinkedList<EventUnit> nContainer, byte[] dataIn, int dataLen) {
			int nHeadLen = System.Runtime.InteropServices.Marshal.SizeOf(default(EventHead));
			if (dataLen < nHeadLen) {
				Debug.Log ("[ decoder message  error] dataLen < nHeadLen" + dataLen + "error################################----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
				return 0;
			}

			int nCount = 0;
			int nConsumedSize = 0;
			byte[] dataContent = new byte[dataLen];
			byte[] nTempBytes = new byte[nHeadLen];
			while (nConsumedSize < dataLen) {
				nCount++;

				if (dataLen - nConsumedSize < nHeadLen) {
					return nConsumedSize;
				}

				Buffer.BlockCopy(dataIn, nConsumedSize, nTempBytes, 0, nHeadLen);
				EventHead nTempHead = ByteToStruct(nTempBytes).GetValueOrDefault();

				nTempHead.data_length = BigEndianUIntHelper.GetUshort(nTempHead.data_length);
				nTempHead.mcmd = BigEndianUIntHelper.GetUshort(nTempHead.mcmd);
				nTempHead.scmd = BigEndianUIntHelper.GetUshort(nTempHead.scmd);
				// A length smaller than the header cannot describe a frame, so the stream is
				// treated as broken.
				if (nTempHead.data_length >= nHeadLen) {	
					if ((nTempHead.data_length + nConsumedSize) <= dataLen) {
						Buffer.BlockCopy(dataIn, nConsumedSize, dataContent, 0, (int)nTempHead.data_length);
						nConsumedSize += nTempHead.data_length;

						byte[] nData = toByteContent(nTempHead, dataContent);
						EventUnit item = new EventUnit();
						item.data = nData;
						item.head = nTempHead;
						// AddFirst puts each new frame at the front, so the returned list runs
						// from the last frame in the buffer back to the first.
						nContainer.AddFirst(item);
					} else {
						Debug.LogError("---------------hast remain message------------------" + nTempHead.data_length + "/ nConsumedSize" + nConsumedSize + "/ dataLen" + dataLen + " / ");
						return nConsumedSize;
					}
				} else {
					Debug.LogError("---------------recv error message------------------" + nTempHead.data_length + "/" + dataLen);
					return FiEventType.ERROR_MESSAGE;
				}		
			}

			return dataLen;
		}
	}

	public class MessageEncoder {
		public MessageEncoder () {}
		

		public byte[] Encode(EventUnit nData) {
			
			int nHeadLen = System.Runtime.InteropServices.Marshal.SizeOf(nData.head);
			int nContentLen = nData.data == null ? 0 : nData.data.Length;
			// The total length is written byte-reversed into the caller's own head, so the
			// EventUnit passed in is changed; the sum must fit a ushort.
			nData.head.data_length = BigEndianUIntHelper.ReverseUshort((ushort)(nContentLen + nHeadLen));
			
			byte[] nSendData = new byte[nContentLen + nHeadLen];
			IntPtr nTempPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSendData.Length);
			System.Runtime.InteropServices.Marshal.StructureToPtr(nData.head, nTempPtr, false);
			System.Runtime.InteropServices.Marshal.Copy(nTempPtr, nSendData, 0, nHeadLen);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(nTempPtr);
			if (nContentLen > 0) {
				Buffer.BlockCopy(nData.data, 0, nSendData, nHeadLen, nData.data.Length);
			}
			
			return nSendData;
		}
	}
}
