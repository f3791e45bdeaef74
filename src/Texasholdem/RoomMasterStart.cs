/*
 * Wraps a single string field, msg, as a protobuf message with proto3 rules: an empty string
 * counts as unset. Writing, sizing, hashing and merging all skip it in that case. Parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream). That method routes every read
 * through the Msg setter, so the null check there applies to parsed data too.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class RoomMasterStart : pb::IMessage<RoomMasterStart> {
    private static readonly pb::MessageParser<RoomMasterStart> _parser = new pb::MessageParser<RoomMasterStart>(() => new RoomMasterStart());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoomMasterStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 21 among the message types of the EntityTexasReflection file descriptor.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomMasterStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomMasterStart(RoomMasterStart other) : this() {
      // Strings are immutable, so sharing the reference gives an independent copy.
      msg_ = other.msg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomMasterStart Clone() {
      return new RoomMasterStart(this);
    }

    /// <summary>Field number for the "msg" field.</summary>
    public const int MsgFieldNumber = 1;
    /// <summary>
    /// Starts as "" and never holds null. The setter's CheckNotNull throws ArgumentNullException
    /// for null.
    /// </summary>
    private string msg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Msg {
      get { return msg_; }
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Returns false for null or any other type, because the as cast gives null.
      return Equals(other as RoomMasterStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoomMasterStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive comparison.
      if (Msg != other.Msg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Msg leaves the hash at 1, the same as a new instance.
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Msg.Length != 0) {
        // Tag 10 is field 1 with wire type 2. WriteString then writes a varint length followed by
        // the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Msg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Msg.Length != 0) {
        // One tag byte plus the length prefix plus the UTF-8 bytes. For example, "abc" gives 1 + 1
        // + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoomMasterStart other) {
      if (other == null) {
        return;
      }
      // An empty Msg in the other message cannot overwrite a non-empty value here.
      if (other.Msg.Length != 0) {
        Msg = other.Msg;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If the field appears more than once, the last value read wins.
            Msg = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
