/*
 * Protocol Buffers message with six fields: UserId, BankGold and Changcoin as int64, BankPswd as a
 * string, Operationtype as int32, and an optional nested MessageInfo as field 6. Scalars and the
 * string follow proto3 defaults (zero or empty means unset), while the nested message counts as
 * present whenever its reference is non-null. WriteTo and CalculateSize apply the same presence
 * checks, so the computed size matches the written bytes. The two MergeFrom overloads merge into
 * an existing nested message instead of replacing it, creating one first if needed.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class BankInfo : pb::IMessage<BankInfo> {
    private static readonly pb::MessageParser<BankInfo> _parser = new pb::MessageParser<BankInfo>(() => new BankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 ties this type to its place in the Define file descriptor list, so it depends on
      // the order of message types there.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BankInfo(BankInfo other) : this() {
      userId_ = other.userId_;
      bankGold_ = other.bankGold_;
      bankPswd_ = other.bankPswd_;
      operationtype_ = other.operationtype_;
      changcoin_ = other.changcoin_;
      // The nested message is cloned, so changing MessageInfo on the copy does not change the
      // source; a null stays null.
      MessageInfo = other.messageInfo_ != null ? other.MessageInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BankInfo Clone() {
      return new BankInfo(this);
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

    /// <summary>Field number for the "bank_gold" field.</summary>
    public const int BankGoldFieldNumber = 2;
    private long bankGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BankGold {
      get { return bankGold_; }
      set {
        bankGold_ = value;
      }
    }

    /// <summary>Field number for the "bank_pswd" field.</summary>
    public const int BankPswdFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks elsewhere never need a null
    /// guard.
    /// </summary>
    private string bankPswd_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BankPswd {
      get { return bankPswd_; }
      set {
        // CheckNotNull throws on null, so the field can only become empty by assigning "".
        bankPswd_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "operationtype" field.</summary>
    public const int OperationtypeFieldNumber = 4;
    private int operationtype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Operationtype {
      get { return operationtype_; }
      set {
        operationtype_ = value;
      }
    }

    /// <summary>Field number for the "changcoin" field.</summary>
    public const int ChangcoinFieldNumber = 5;
    private long changcoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Changcoin {
      get { return changcoin_; }
      set {
        changcoin_ = value;
      }
    }

    /// <summary>Field number for the "messageInfo" field.</summary>
    public const int MessageInfoFieldNumber = 6;
    /// <summary>
    /// Null means the nested message is absent; it is written, hashed and merged only when
    /// non-null.
    /// </summary>
    private global::Define.MessageInfo messageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Define.MessageInfo MessageInfo {
      get { return messageInfo_; }
      set {
        messageInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (BankGold != other.BankGold) return false;
      // Strings compare by value, and object.Equals handles either nested message being null: two
      // nulls are equal, one null is not.
      if (BankPswd != other.BankPswd) return false;
      if (Operationtype != other.Operationtype) return false;
      if (Changcoin != other.Changcoin) return false;
      if (!object.Equals(MessageInfo, other.MessageInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (BankGold != 0L) hash ^= BankGold.GetHashCode();
      // The empty password and a null nested message are skipped, matching how Equals treats those
      // defaults.
      if (BankPswd.Length != 0) hash ^= BankPswd.GetHashCode();
      if (Operationtype != 0) hash ^= Operationtype.GetHashCode();
      if (Changcoin != 0L) hash ^= Changcoin.GetHashCode();
      if (messageInfo_ != null) hash ^= MessageInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserId);
      }
      if (BankGold != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BankGold);
      }
      if (BankPswd.Length != 0) {
        // Tag 26 is field 3 with wire type 2, so the string is written with a length prefix
        // followed by its UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(BankPswd);
      }
      if (Operationtype != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Operationtype);
      }
      if (Changcoin != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Changcoin);
      }
      if (messageInfo_ != null) {
        // Tag 50 is field 6 with wire type 2: the nested message goes out length-prefixed, and is
        // written even when all its own fields are default.
        output.WriteRawTag(50);
        output.WriteMessage(MessageInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (BankGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BankGold);
      }
      if (BankPswd.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; for example a
        // 4-character ASCII password adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BankPswd);
      }
      if (Operationtype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Operationtype);
      }
      if (Changcoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Changcoin);
      }
      if (messageInfo_ != null) {
        // Adds the tag byte plus the nested message's own size and its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BankInfo other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      if (other.BankGold != 0L) {
        BankGold = other.BankGold;
      }
      // An empty password in other is treated as unset, so merging cannot clear the stored
      // password.
      if (other.BankPswd.Length != 0) {
        BankPswd = other.BankPswd;
      }
      if (other.Operationtype != 0) {
        Operationtype = other.Operationtype;
      }
      if (other.Changcoin != 0L) {
        Changcoin = other.Changcoin;
      }
      // The nested message is merged field by field rather than replaced, so its non-default
      // values combine with what is already held here.
      if (other.messageInfo_ != null) {
        if (messageInfo_ == null) {
          messageInfo_ = new global::Define.MessageInfo();
        }
        MessageInfo.MergeFrom(other.MessageInfo);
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
          case 8: {
            UserId = input.ReadInt64();
            break;
          }
          case 16: {
            BankGold = input.ReadInt64();
            break;
          }
          case 26: {
            BankPswd = input.ReadString();
            break;
          }
          case 32: {
            Operationtype = input.ReadInt32();
            break;
          }
          case 40: {
            Changcoin = input.ReadInt64();
            break;
          }
          case 50: {
            // A fresh nested instance is made only the first time; a second tag 50 merges into the
            // same instance instead of replacing it.
            if (messageInfo_ == null) {
              messageInfo_ = new global::Define.MessageInfo();
            }
            input.ReadMessage(messageInfo_);
            break;
          }
        }
      }
    }

  }

}
