/*
 * Carries an int64 user id and a nickname string as protobuf fields 1 and 2. Output runs through
 * CalculateSize and WriteTo, which must agree on fields and default checks. Input comes through
 * Parser into MergeFrom(CodedInputStream), starting from 0 and the empty string. A message with id
 * 0 and an empty name encodes to zero bytes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class ModifryNickName : pb::IMessage<ModifryNickName> {
    private static readonly pb::MessageParser<ModifryNickName> _parser = new pb::MessageParser<ModifryNickName>(() => new ModifryNickName());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifryNickName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 21 in EntityReflection's message type list; it has to stay in step with that
      // list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifryNickName() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifryNickName(ModifryNickName other) : this() {
      userId_ = other.userId_;
      nickName_ = other.nickName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifryNickName Clone() {
      return new ModifryNickName(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private long userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "NickName" field.</summary>
    public const int NickNameFieldNumber = 2;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        // Null is rejected with ArgumentNullException. An empty string stands for no name and is
        // left off the wire.
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifryNickName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifryNickName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (NickName != other.NickName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixes in only non-default fields, consistent with Equals: the same id and name always give
      // the same hash.
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0L) {
        // Tag 8 is field 1 as a varint. For example, UserId 300 is written as the bytes 0x08 0xAC
        // 0x02.
        output.WriteRawTag(8);
        output.WriteInt64(UserId);
      }
      if (NickName.Length != 0) {
        // Tag 18 is (2 << 3) | 2: the UTF-8 byte length precedes the text.
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (NickName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a five-letter ASCII
        // name costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifryNickName other) {
      if (other == null) {
        return;
      }
      // Zero or empty values in the source count as absent and leave this instance unchanged.
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 18 is skipped and discarded, including a name sent with the
            // wrong wire type.
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt64();
            break;
          }
          case 18: {
            // If the name appears twice in the input, the later value wins.
            NickName = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
