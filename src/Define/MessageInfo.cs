/*
 * Implements a protobuf message with an int32 code, a string result and an int64 user id, encoded
 * as fields 1, 2 and 3, on top of Google.Protobuf's coded streams. WriteTo and CalculateSize must
 * cover the same fields with the same default checks. The library's ToByteArray sizes its buffer
 * with CalculateSize and then fills it with WriteTo. Both skip any field still at 0 or the empty
 * string. Decoding goes through Parser, which makes a blank instance and runs
 * MergeFrom(CodedInputStream) on it. A decoded message therefore starts from defaults, and a later
 * copy of a field overwrites an earlier one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class MessageInfo : pb::IMessage<MessageInfo> {
    /// <summary>
    /// The factory yields a blank MessageInfo, so any field absent from the input reads back as 0
    /// or the empty string.
    /// </summary>
    private static readonly pb::MessageParser<MessageInfo> _parser = new pb::MessageParser<MessageInfo>(() => new MessageInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MessageInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position 26 in EntityReflection's message type list. The index must
      // match that list's order, or reflection and JSON output will describe a different message.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageInfo(MessageInfo other) : this() {
      // Copies field by field. The string reference is shared rather than duplicated, which is
      // harmless because strings are immutable.
      code_ = other.code_;
      result_ = other.result_;
      userId_ = other.userId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageInfo Clone() {
      return new MessageInfo(this);
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 1;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 2;
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so Result is never null and the
        // Length tests elsewhere need no null check.
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 3;
    private long userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MessageInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MessageInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // C# string inequality is ordinal and case-sensitive, so "OK" and "ok" make two messages
      // unequal.
      if (Result != other.Result) return false;
      if (UserId != other.UserId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so equal messages always hash alike and
      // an all-default message hashes to 1.
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint. A message with Code 0, empty Result and
        // UserId 0 writes no bytes at all.
        output.WriteRawTag(8);
        output.WriteInt32(Code);
      }
      if (Result.Length != 0) {
        // Tag 18 is (2 << 3) | 2, a length-delimited field: a varint byte count comes first, then
        // the UTF-8 text.
        output.WriteRawTag(18);
        output.WriteString(Result);
      }
      if (UserId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(UserId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != 0) {
        // Every tag here is below 128 and fits in one byte, hence the 1 +. For example, Code 150
        // needs a two-byte varint, giving 3. A negative Code is sign-extended to ten bytes, giving
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (UserId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MessageInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so a merge can never reset a field back to 0 or
      // empty.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which stops the loop. Each tag packs the field
      // number and the wire type together.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, and so is a known number arriving with
            // another wire type, such as field 1 sent as tag 10. Re-serializing the message drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            Code = input.ReadInt32();
            break;
          }
          case 18: {
            Result = input.ReadString();
            break;
          }
          case 24: {
            UserId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
