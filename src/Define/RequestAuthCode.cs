/*
 * Carries a request message with a 64-bit user id, three strings and an int32 flag, and implements
 * protobuf copying, equality, hashing, sizing, writing and parsing. The string fields start as
 * empty strings and their setters reject null, so their Length checks never meet a null reference.
 * Empty strings and zero numbers count as absent. They are not written, sized, hashed or merged.
 * The static Parser builds instances through MergeFrom(CodedInputStream), and WriteTo and
 * CalculateSize must cover the same fields in the same order.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class RequestAuthCode : pb::IMessage<RequestAuthCode> {
    private static readonly pb::MessageParser<RequestAuthCode> _parser = new pb::MessageParser<RequestAuthCode>(() => new RequestAuthCode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestAuthCode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 into the shared file descriptor's message list; it must line up with that list's
      // order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestAuthCode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestAuthCode(RequestAuthCode other) : this() {
      // Strings are immutable, so sharing the references still gives an independent copy.
      userID_ = other.userID_;
      phoneNum_ = other.phoneNum_;
      key_ = other.key_;
      authCode_ = other.authCode_;
      isConfirm_ = other.isConfirm_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestAuthCode Clone() {
      return new RequestAuthCode(this);
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 1;
    private long userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>Field number for the "PhoneNum" field.</summary>
    public const int PhoneNumFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, which the Length checks below depend on.
    /// </summary>
    private string phoneNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PhoneNum {
      get { return phoneNum_; }
      set {
        // CheckNotNull throws on null, so a string field can be cleared only by assigning an empty
        // string.
        phoneNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Key" field.</summary>
    public const int KeyFieldNumber = 3;
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Key {
      get { return key_; }
      set {
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AuthCode" field.</summary>
    public const int AuthCodeFieldNumber = 4;
    private string authCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AuthCode {
      get { return authCode_; }
      set {
        authCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsConfirm" field.</summary>
    public const int IsConfirmFieldNumber = 5;
    private int isConfirm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsConfirm {
      get { return isConfirm_; }
      set {
        isConfirm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestAuthCode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestAuthCode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      // String != compares contents by ordinal value, not references.
      if (PhoneNum != other.PhoneNum) return false;
      if (Key != other.Key) return false;
      if (AuthCode != other.AuthCode) return false;
      if (IsConfirm != other.IsConfirm) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is mixed in only when non-default, so two instances equal under Equals hash the
      // same.
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (PhoneNum.Length != 0) hash ^= PhoneNum.GetHashCode();
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (AuthCode.Length != 0) hash ^= AuthCode.GetHashCode();
      if (IsConfirm != 0) hash ^= IsConfirm.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID != 0L) {
        // Tag 8 is field 1 as a varint, written as a full int64.
        output.WriteRawTag(8);
        output.WriteInt64(UserID);
      }
      if (PhoneNum.Length != 0) {
        // Tags 18, 26 and 34 are fields 2, 3 and 4 with the length-delimited wire type, for
        // example (2 << 3) | 2 = 18. Each string is written as its UTF-8 byte length followed by
        // the bytes.
        output.WriteRawTag(18);
        output.WriteString(PhoneNum);
      }
      if (Key.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Key);
      }
      if (AuthCode.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AuthCode);
      }
      if (IsConfirm != 0) {
        // Tag 40 is field 5 as a varint ((5 << 3) | 0).
        output.WriteRawTag(40);
        output.WriteInt32(IsConfirm);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserID != 0L) {
        // The int64 varint takes 1 to 10 bytes. For example, UserID 1 takes 1 byte, so 2 with the
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (PhoneNum.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint prefix. A 3-character
        // ASCII string gives 1 + 3 = 4, so 5 bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneNum);
      }
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (AuthCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AuthCode);
      }
      if (IsConfirm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsConfirm);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestAuthCode other) {
      if (other == null) {
        return;
      }
      // Only non-empty and non-zero source values overwrite. A source with an empty Key leaves
      // this instance's Key as it is.
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.PhoneNum.Length != 0) {
        PhoneNum = other.PhoneNum;
      }
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.AuthCode.Length != 0) {
        AuthCode = other.AuthCode;
      }
      if (other.IsConfirm != 0) {
        IsConfirm = other.IsConfirm;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of input. Unknown tags are skipped and
      // dropped. A repeated tag makes the last value win.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt64();
            break;
          }
          case 18: {
            PhoneNum = input.ReadString();
            break;
          }
          case 26: {
            Key = input.ReadString();
            break;
          }
          case 34: {
            AuthCode = input.ReadString();
            break;
          }
          case 40: {
            IsConfirm = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
