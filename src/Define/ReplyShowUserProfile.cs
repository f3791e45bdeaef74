/*
 * Carries a profile reply made of a nested UserInfo detail and a friend flag, with protobuf
 * copying, equality, hashing, sizing, writing and parsing. A null detail means the field is
 * absent. In that case it is left out of the hash, the bytes written, the size and any merge. The
 * static Parser fills new instances through MergeFrom(CodedInputStream). WriteTo and CalculateSize
 * have to stay in step.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class ReplyShowUserProfile : pb::IMessage<ReplyShowUserProfile> {
    private static readonly pb::MessageParser<ReplyShowUserProfile> _parser = new pb::MessageParser<ReplyShowUserProfile>(() => new ReplyShowUserProfile());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReplyShowUserProfile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 53 into the shared file descriptor's message list; it must line up with that list's
      // order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyShowUserProfile() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyShowUserProfile(ReplyShowUserProfile other) : this() {
      // Detail is cloned so the copy does not share its nested message; a null detail stays null.
      Detail = other.detail_ != null ? other.Detail.Clone() : null;
      isFriend_ = other.isFriend_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyShowUserProfile Clone() {
      return new ReplyShowUserProfile(this);
    }

    /// <summary>Field number for the "detail" field.</summary>
    public const int DetailFieldNumber = 1;
    private global::Define.UserInfo detail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Define.UserInfo Detail {
      get { return detail_; }
      set {
        // Null is accepted and clears the detail.
        detail_ = value;
      }
    }

    /// <summary>Field number for the "isFriend" field.</summary>
    public const int IsFriendFieldNumber = 2;
    private bool isFriend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFriend {
      get { return isFriend_; }
      set {
        isFriend_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReplyShowUserProfile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReplyShowUserProfile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Handles null on either side, so two instances without a detail compare equal on this
      // field.
      if (!object.Equals(Detail, other.Detail)) return false;
      if (IsFriend != other.IsFriend) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (detail_ != null) hash ^= Detail.GetHashCode();
      if (IsFriend != false) hash ^= IsFriend.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (detail_ != null) {
        // Tag 10 is field 1, length-delimited: the nested message is written with a length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(Detail);
      }
      if (IsFriend != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsFriend);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (detail_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Detail);
      }
      if (IsFriend != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReplyShowUserProfile other) {
      if (other == null) {
        return;
      }
      if (other.detail_ != null) {
        // Merges into the existing detail field by field instead of replacing it, creating an
        // empty one first if needed. Detail fields that the source lacks are kept.
        if (detail_ == null) {
          detail_ = new global::Define.UserInfo();
        }
        Detail.MergeFrom(other.Detail);
      }
      // Only true is copied, so merging a source whose IsFriend is false cannot reset a true flag.
      if (other.IsFriend != false) {
        IsFriend = other.IsFriend;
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
            // Repeated occurrences of field 1 merge into the same detail object.
            if (detail_ == null) {
              detail_ = new global::Define.UserInfo();
            }
            input.ReadMessage(detail_);
            break;
          }
          case 16: {
            IsFriend = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
