/*
 * Carries a list of int32 values at field 1 and a string at field 2 in protobuf binary format. The
 * list is a read-only RepeatedField that callers edit in place, and the string property rejects
 * null. Writing packs the list into one block, while reading accepts both packed and
 * one-value-per-tag forms. Merging appends lists and overwrites the string only when the source
 * string is non-empty.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class KickUser : pb::IMessage<KickUser> {
    private static readonly pb::MessageParser<KickUser> _parser = new pb::MessageParser<KickUser>(() => new KickUser());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KickUser> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KickUser() {
    }

    /// <summary>
    /// The list is cloned so that later edits to either copy's list don't show in the other. The
    /// string is immutable and can be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KickUser(KickUser other) : this() {
      uid_ = other.uid_.Clone();
      msg_ = other.msg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KickUser Clone() {
      return new KickUser(this);
    }

    /// <summary>Field number for the "Uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Codec for tag 10, which is field 1 with wire type 2 (length-delimited): all list values are
    /// written as varints inside one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_uid_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> uid_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Uid {
      get { return uid_; }
    }

    /// <summary>Field number for the "Msg" field.</summary>
    public const int MsgFieldNumber = 2;
    private string msg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Msg {
      get { return msg_; }
      // CheckNotNull throws on null, so Msg is never null and the Length checks below cannot fail.
      // An empty string stands for the absent field.
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KickUser);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KickUser other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!uid_.Equals(other.uid_)) return false;
      if (Msg != other.Msg) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is mixed in even when the list is empty, while Msg contributes only when
    /// non-empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= uid_.GetHashCode();
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes nothing. For [1, 2] the output is tag 10, length 2, then bytes 1 and 2.
    /// Msg follows under tag 18 (field 2, length-delimited) as a length and its UTF-8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      uid_.WriteTo(output, _repeated_uid_codec);
      if (Msg.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Msg);
      }
    }

    /// <summary>
    /// Example: Uid [1, 2] with Msg "hi" costs 1 + 1 + 2 = 4 bytes for the list plus 1 + 1 + 2 = 4
    /// for the string, 8 in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += uid_.CalculateSize(_repeated_uid_codec);
      if (Msg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      return size;
    }

    /// <summary>
    /// Appends all of other's values and keeps duplicates, so merging the same message twice
    /// doubles the list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KickUser other) {
      if (other == null) {
        return;
      }
      uid_.Add(other.uid_);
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
          // Tag 10 is a packed block and tag 8 a single unpacked value. AddEntriesFrom handles
          // both, so data in either encoding is read into the list.
          case 10:
          case 8: {
            uid_.AddEntriesFrom(input, _repeated_uid_codec);
            break;
          }
          case 18: {
            Msg = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
