/*
 * Carries a reply message made of a nested UserInfo message and two int32 values, with protobuf
 * copying, equality, hashing, sizing, writing and parsing. UserInfo is a reference whose null
 * value means the field is absent. It is written, sized, hashed and merged only when it is set.
 * WriteTo and CalculateSize walk the same three fields in the same order. The static Parser fills
 * new instances through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class ReplyFastRegisterInfo : pb::IMessage<ReplyFastRegisterInfo> {
    private static readonly pb::MessageParser<ReplyFastRegisterInfo> _parser = new pb::MessageParser<ReplyFastRegisterInfo>(() => new ReplyFastRegisterInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReplyFastRegisterInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 into the shared file descriptor's message list; it must match that list's order
      // for reflection and ToString to describe this type.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyFastRegisterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyFastRegisterInfo(ReplyFastRegisterInfo other) : this() {
      // The nested message is cloned instead of shared, so later edits to the copy's UserInfo do
      // not reach the source. A null source field stays null.
      UserInfo = other.userInfo_ != null ? other.UserInfo.Clone() : null;
      isConfirm_ = other.isConfirm_;
      isRepeat_ = other.isRepeat_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyFastRegisterInfo Clone() {
      return new ReplyFastRegisterInfo(this);
    }

    /// <summary>Field number for the "UserInfo" field.</summary>
    public const int UserInfoFieldNumber = 1;
    private global::Define.UserInfo userInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Define.UserInfo UserInfo {
      get { return userInfo_; }
      set {
        // The setter accepts null, which clears the field so it is no longer written.
        userInfo_ = value;
      }
    }

    /// <summary>Field number for the "IsConfirm" field.</summary>
    public const int IsConfirmFieldNumber = 2;
    private int isConfirm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsConfirm {
      get { return isConfirm_; }
      set {
        isConfirm_ = value;
      }
    }

    /// <summary>Field number for the "IsRepeat" field.</summary>
    public const int IsRepeatFieldNumber = 3;
    private int isRepeat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsRepeat {
      get { return isRepeat_; }
      set {
        isRepeat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReplyFastRegisterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReplyFastRegisterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is null;
      // otherwise it uses UserInfo's own Equals.
      if (!object.Equals(UserInfo, other.UserInfo)) return false;
      if (IsConfirm != other.IsConfirm) return false;
      if (IsRepeat != other.IsRepeat) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The nested message adds to the hash only when present, which matches Equals treating two
      // nulls as equal.
      if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
      if (IsConfirm != 0) hash ^= IsConfirm.GetHashCode();
      if (IsRepeat != 0) hash ^= IsRepeat.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (userInfo_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type ((1 << 3) | 2). WriteMessage
        // writes the nested message's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(UserInfo);
      }
      if (IsConfirm != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IsConfirm);
      }
      if (IsRepeat != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsRepeat);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (userInfo_ != null) {
        // ComputeMessageSize counts the nested length prefix as well as the nested message's own
        // size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      if (IsConfirm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsConfirm);
      }
      if (IsRepeat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsRepeat);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReplyFastRegisterInfo other) {
      if (other == null) {
        return;
      }
      if (other.userInfo_ != null) {
        // The nested message is merged field by field instead of replaced, so fields set only in
        // this instance's UserInfo survive. An empty UserInfo is created first so that merging
        // into an absent field works.
        if (userInfo_ == null) {
          userInfo_ = new global::Define.UserInfo();
        }
        UserInfo.MergeFrom(other.UserInfo);
      }
      if (other.IsConfirm != 0) {
        IsConfirm = other.IsConfirm;
      }
      if (other.IsRepeat != 0) {
        IsRepeat = other.IsRepeat;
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
            // A repeated field-1 entry merges into the existing UserInfo rather than replacing it,
            // just as the object merge above does.
            if (userInfo_ == null) {
              userInfo_ = new global::Define.UserInfo();
            }
            input.ReadMessage(userInfo_);
            break;
          }
          case 16: {
            // A later occurrence of tag 16 or 24 overwrites the earlier value.
            IsConfirm = input.ReadInt32();
            break;
          }
          case 24: {
            IsRepeat = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
