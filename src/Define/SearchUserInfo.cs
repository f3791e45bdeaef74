/*
 * Holds one user search result as a protobuf message with six fields: an int32 id, two strings, a
 * bool, another string and another int32. Values arrive through the property setters or through
 * MergeFrom, which reads tagged fields from a CodedInputStream until the input ends. WriteTo and
 * CalculateSize walk the same fields in field-number order, and both skip any field still at its
 * default of 0, false or empty string. Equals, GetHashCode and Clone all cover exactly these six
 * fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class SearchUserInfo : pb::IMessage<SearchUserInfo> {
    /// <summary>
    /// The factory lambda gives the parser a blank instance, and the parser then reads the bytes
    /// into it, so every parsed message starts from defaults.
    /// </summary>
    private static readonly pb::MessageParser<SearchUserInfo> _parser = new pb::MessageParser<SearchUserInfo>(() => new SearchUserInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SearchUserInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the EntityReflection message list,
      // so the index 48 must match where this message sits in that list.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchUserInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchUserInfo(SearchUserInfo other) : this() {
      userId_ = other.userId_;
      headUrl_ = other.headUrl_;
      userName_ = other.userName_;
      isFriend_ = other.isFriend_;
      error_ = other.error_;
      userVip_ = other.userVip_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchUserInfo Clone() {
      return new SearchUserInfo(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private int userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "HeadUrl" field.</summary>
    public const int HeadUrlFieldNumber = 2;
    /// <summary>
    /// String fields start as empty rather than null, so the Length checks elsewhere never
    /// dereference null. The setters keep this rule through CheckNotNull, which throws
    /// ArgumentNullException on null.
    /// </summary>
    private string headUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeadUrl {
      get { return headUrl_; }
      set {
        headUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 3;
    private string userName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserName {
      get { return userName_; }
      set {
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsFriend" field.</summary>
    public const int IsFriendFieldNumber = 4;
    private bool isFriend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFriend {
      get { return isFriend_; }
      set {
        isFriend_ = value;
      }
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 5;
    private string error_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserVip" field.</summary>
    public const int UserVipFieldNumber = 6;
    private int userVip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserVip {
      get { return userVip_; }
      set {
        userVip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SearchUserInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SearchUserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (HeadUrl != other.HeadUrl) return false;
      if (UserName != other.UserName) return false;
      if (IsFriend != other.IsFriend) return false;
      if (Error != other.Error) return false;
      if (UserVip != other.UserVip) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are not at their defaults, so a message with
      // every field at its default hashes to 1. Equal messages skip the same fields, so they
      // always hash alike.
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (HeadUrl.Length != 0) hash ^= HeadUrl.GetHashCode();
      if (UserName.Length != 0) hash ^= UserName.GetHashCode();
      if (IsFriend != false) hash ^= IsFriend.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      if (UserVip != 0) hash ^= UserVip.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (HeadUrl.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(HeadUrl);
      }
      if (UserName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(UserName);
      }
      if (IsFriend != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsFriend);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Error);
      }
      if (UserVip != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(UserVip);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (HeadUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadUrl);
      }
      if (UserName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (IsFriend != false) {
        size += 1 + 1;
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (UserVip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserVip);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SearchUserInfo other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.HeadUrl.Length != 0) {
        HeadUrl = other.HeadUrl;
      }
      if (other.UserName.Length != 0) {
        UserName = other.UserName;
      }
      if (other.IsFriend != false) {
        IsFriend = other.IsFriend;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      if (other.UserVip != 0) {
        UserVip = other.UserVip;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears twice,
      // the last value read is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped instead of causing a failure, including a known field
            // number that arrives with a different wire type.
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 18: {
            HeadUrl = input.ReadString();
            break;
          }
          case 26: {
            UserName = input.ReadString();
            break;
          }
          case 32: {
            IsFriend = input.ReadBool();
            break;
          }
          case 42: {
            Error = input.ReadString();
            break;
          }
          case 48: {
            UserVip = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
