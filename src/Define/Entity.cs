/*
 * Defines four protocol buffer message classes: UserIcon, UserPassword, UserBindPhone and
 * ResultCode. Each holds a few integer and string fields and implements Google.Protobuf's
 * IMessage, so it can be written to and read from the protobuf binary format. In every class
 * WriteTo emits each non-default field as a one-byte tag plus its value, in field-number order,
 * and CalculateSize must predict exactly those bytes. MergeFrom(CodedInputStream) reads tags back
 * until the input ends and skips tags it does not know. The static Parser starts from a fresh
 * instance and fills it through MergeFrom, while Descriptor indexes into the shared
 * EntityReflection descriptor, so tags, field numbers and indexes must stay in step with it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

#region Messages
/// <summary>
/// Message with a long user id, a head URL string and an int flag. Every string field starts as ""
/// and its setter rejects null, so reading HeadUrl.Length in the methods below cannot throw.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class UserIcon : pb::IMessage<UserIcon> {
    

	/// <summary>
	/// Field 1 is sent as a varint (wire type 0), so its tag is (1 &lt;&lt; 3) | 0 = 8. WriteTo and
	/// MergeFrom use that tag as a literal, so changing this constant alone would not change the
	/// bytes.
	/// </summary>
	public const int UserIDFieldNumber = 1;
	private long userID_;

	/// <summary>
	/// Field 2 is length-delimited (wire type 2), giving the tag (2 &lt;&lt; 3) | 2 = 18.
	/// </summary>
	public const int HeadUrlFieldNumber = 2;
	private string headUrl_ = "";

	/// <summary>
	/// Field 3 is a varint, giving the tag (3 &lt;&lt; 3) | 0 = 24.
	/// </summary>
	public const int IsChangedFieldNumber = 3;
	private int isChanged_;

	/// <summary>
	/// Shared parser whose factory returns an empty UserIcon; the library then fills it through
	/// MergeFrom(CodedInputStream), so every parse starts from default values.
	/// </summary>
	private static readonly pb::MessageParser<UserIcon> _parser = new pb::MessageParser<UserIcon>(() => new UserIcon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserIcon() {
    }

    /// <summary>
    /// Copies the fields one by one. Each field is a value type or an immutable string, so the copy
    /// shares no mutable state with other. A null other throws NullReferenceException at the first
    /// field read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserIcon(UserIcon other) : this() {
      userID_ = other.userID_;
      headUrl_ = other.headUrl_;
      isChanged_ = other.isChanged_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pb::MessageParser<UserIcon> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 1 of the file descriptor's message list. That index must match this message's
    /// position there, or reflection and JSON output would describe a different message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit interface member that forwards to the static Descriptor, so instance and type
    /// lookups give the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Builds the result with the copy constructor, so changing the clone leaves this instance
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserIcon Clone() {
      return new UserIcon(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>
    /// CheckNotNull throws ArgumentNullException for null, which keeps the field non-null; assign
    /// "" to clear it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string HeadUrl {
      get { return headUrl_; }
      set {
        headUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int IsChanged {
      get { return isChanged_; }
      set {
        isChanged_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UserIcon);
    }

    /// <summary>
    /// Returns false for null and true for the same instance. Otherwise it compares each field in
    /// turn and stops at the first mismatch. String != compares contents, so two separately parsed
    /// messages with identical values are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public bool Equals(UserIcon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (HeadUrl != other.HeadUrl) return false;
      if (IsChanged != other.IsChanged) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so an
    /// all-default message hashes to 1. Equal messages have equal fields and therefore always get
    /// equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (HeadUrl.Length != 0) hash ^= HeadUrl.GetHashCode();
      if (IsChanged != 0) hash ^= IsChanged.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override string ToString() {
      // Formats the message as JSON text through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only the fields that differ from their defaults, each as its tag byte followed by the
    /// value. For example, UserID 5 and HeadUrl "ab" with IsChanged 0 give the bytes 8, 5, 18, 2,
    /// 'a', 'b': six in all. Any change here must be matched in CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserID);
      }
      if (HeadUrl.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(HeadUrl);
      }
      if (IsChanged != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsChanged);
      }
    }

    /// <summary>
    /// Adds one byte per tag plus the encoded value, because every field number here is at most 15
    /// and so fits a one-byte tag. For example, UserID 300 needs a two-byte varint, giving 3, and
    /// HeadUrl "abc" adds 1 + (1 length byte + 3) = 5, for a total of 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int CalculateSize() {
      // The sum must equal the number of bytes WriteTo emits for the same state.
      int size = 0;
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (HeadUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadUrl);
      }
      if (IsChanged != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsChanged);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not at their defaults. A merge can overwrite values
    /// but can never reset a field to 0 or "".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(UserIcon other) {
      // A null other is ignored instead of throwing.
      if (other == null) {
        return;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.HeadUrl.Length != 0) {
        HeadUrl = other.HeadUrl;
      }
      if (other.IsChanged != 0) {
        IsChanged = other.IsChanged;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Each known tag sets its
    /// property, and a repeated tag simply overwrites, so the last occurrence wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order; the switch matches each tag on its own.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField consumes the unrecognised field's value so the loop stays aligned on
            // the next tag. A known field number with another wire type also lands here: field 1
            // sent length-delimited would be tag 10, not 8. Skipped data is dropped and is not
            // written back by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and assigns the result through the setter, so the non-null
            // rule still holds.
            HeadUrl = input.ReadString();
            break;
          }
          case 24: {
            IsChanged = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

	/// <summary>
	/// Message with a long user id, account, phone number, password, an int flag and an auth code.
	/// Its six fields are numbered 1 to 6 and handled the same way as in UserIcon.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class UserPassword : pb::IMessage<UserPassword> {
    

	public const int UserIDFieldNumber = 1;
	private long userID_;

	public const int AccountFieldNumber = 2;
	private string account_ = "";

	/// <summary>
	/// Field 3 is length-delimited: (3 &lt;&lt; 3) | 2 = 26.
	/// </summary>
	public const int PhoneNumFieldNumber = 3;
	private string phoneNum_ = "";

	/// <summary>
	/// Field 4 is length-delimited: (4 &lt;&lt; 3) | 2 = 34.
	/// </summary>
	public const int PasswordFieldNumber = 4;
	private string password_ = "";

	/// <summary>
	/// Field 5 is a varint: (5 &lt;&lt; 3) | 0 = 40.
	/// </summary>
	public const int IsChangedFieldNumber = 5;
	private int isChanged_;

	/// <summary>
	/// Field 6 is length-delimited: (6 &lt;&lt; 3) | 2 = 50.
	/// </summary>
	public const int AuthCodeFieldNumber = 6;
	private string authCode_ = "";

	/// <summary>
	/// Shared parser; like the other classes, each parse starts from a new default UserPassword.
	/// </summary>
	private static readonly pb::MessageParser<UserPassword> _parser = new pb::MessageParser<UserPassword>(() => new UserPassword());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserPassword() {
    }

    /// <summary>
    /// Copies the six fields; all are longs, ints or immutable strings, so the copy is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserPassword(UserPassword other) : this() {
      userID_ = other.userID_;
      account_ = other.account_;
      phoneNum_ = other.phoneNum_;
      password_ = other.password_;
      isChanged_ = other.isChanged_;
      authCode_ = other.authCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pb::MessageParser<UserPassword> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 2 of the file descriptor's message list; it must stay aligned with this
    /// message's position there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns an independent copy made by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserPassword Clone() {
      return new UserPassword(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string PhoneNum {
      get { return phoneNum_; }
      set {
        phoneNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string Password {
      get { return password_; }
      set {
        // Null is rejected like the other string setters; "" is the cleared value and is left out
        // of the wire output.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int IsChanged {
      get { return isChanged_; }
      set {
        isChanged_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string AuthCode {
      get { return authCode_; }
      set {
        authCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UserPassword);
    }

    /// <summary>
    /// Compares all six fields in declaration order and returns false at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public bool Equals(UserPassword other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (Account != other.Account) return false;
      if (PhoneNum != other.PhoneNum) return false;
      if (Password != other.Password) return false;
      if (IsChanged != other.IsChanged) return false;
      if (AuthCode != other.AuthCode) return false;
      return true;
    }

    /// <summary>
    /// XOR mixing makes the result independent of the order of fields. With only AuthCode set, the
    /// hash is 1 ^ AuthCode.GetHashCode().
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (PhoneNum.Length != 0) hash ^= PhoneNum.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (IsChanged != 0) hash ^= IsChanged.GetHashCode();
      if (AuthCode.Length != 0) hash ^= AuthCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields 1 to 6 in order with tags 8, 18, 26, 34, 40 and 50. A message whose strings are
    /// all empty and whose numbers are all zero writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserID);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Account);
      }
      if (PhoneNum.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PhoneNum);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Password);
      }
      if (IsChanged != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IsChanged);
      }
      if (AuthCode.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(AuthCode);
      }
    }

    /// <summary>
    /// Each term is one tag byte plus the value's size. IsChanged -1 is sign-extended to a ten-byte
    /// varint and costs 11 bytes with its tag, while IsChanged 1 costs 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (PhoneNum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneNum);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (IsChanged != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsChanged);
      }
      if (AuthCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AuthCode);
      }
      return size;
    }

    /// <summary>
    /// An empty Account or a zero IsChanged in other leaves this instance's value unchanged,
    /// because only non-default values are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(UserPassword other) {
      // A null other makes the merge a no-op.
      if (other == null) {
        return;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.PhoneNum.Length != 0) {
        PhoneNum = other.PhoneNum;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.IsChanged != 0) {
        IsChanged = other.IsChanged;
      }
      if (other.AuthCode.Length != 0) {
        AuthCode = other.AuthCode;
      }
    }

    /// <summary>
    /// Tags 8 and 40 carry varints and the other known tags carry length-prefixed strings; anything
    /// else is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Consumes an unknown field so the next ReadTag starts at a field boundary.
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt64();
            break;
          }
          case 18: {
            Account = input.ReadString();
            break;
          }
          case 26: {
            PhoneNum = input.ReadString();
            break;
          }
          case 34: {
            Password = input.ReadString();
            break;
          }
          case 40: {
            IsChanged = input.ReadInt32();
            break;
          }
          case 50: {
            AuthCode = input.ReadString();
            break;
          }
        }
      }
    }
  }

	/// <summary>
	/// Message with a long user id, a bind phone string, an int confirm flag and an auth code,
	/// numbered 1 to 4.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class UserBindPhone : pb::IMessage<UserBindPhone> {
    

	public const int UserIDFieldNumber = 1;
	private long userID_;

	public const int BindPhoneFieldNumber = 2;
	private string bindPhone_ = "";

	/// <summary>
	/// Field 3 is a varint: (3 &lt;&lt; 3) | 0 = 24.
	/// </summary>
	public const int IsConfirmFieldNumber = 3;
	private int isConfirm_;

	/// <summary>
	/// Here AuthCode is field 4 with tag 34, while in UserPassword it is field 6 with tag 50, so
	/// bytes of one class do not parse into the other correctly.
	/// </summary>
	public const int AuthCodeFieldNumber = 4;
	private string authCode_ = "";

	/// <summary>
	/// Shared parser that starts each parse from a default UserBindPhone.
	/// </summary>
	private static readonly pb::MessageParser<UserBindPhone> _parser = new pb::MessageParser<UserBindPhone>(() => new UserBindPhone());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserBindPhone() {
    }

    /// <summary>
    /// Copies all four fields; strings are immutable, so sharing the references is enough for
    /// independence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserBindPhone(UserBindPhone other) : this() {
      userID_ = other.userID_;
      bindPhone_ = other.bindPhone_;
      isConfirm_ = other.isConfirm_;
      authCode_ = other.authCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pb::MessageParser<UserBindPhone> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 3 of the file descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public UserBindPhone Clone() {
      return new UserBindPhone(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string BindPhone {
      get { return bindPhone_; }
      set {
        // Null is rejected; use "" to mean no phone, which WriteTo then omits.
        bindPhone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int IsConfirm {
      get { return isConfirm_; }
      set {
        isConfirm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string AuthCode {
      get { return authCode_; }
      set {
        authCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UserBindPhone);
    }

    /// <summary>
    /// Returns false for null, true for the same instance, and otherwise requires all four fields
    /// to match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public bool Equals(UserBindPhone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (BindPhone != other.BindPhone) return false;
      if (IsConfirm != other.IsConfirm) return false;
      if (AuthCode != other.AuthCode) return false;
      return true;
    }

    /// <summary>
    /// Defaults add nothing to the hash, so a default instance hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (BindPhone.Length != 0) hash ^= BindPhone.GetHashCode();
      if (IsConfirm != 0) hash ^= IsConfirm.GetHashCode();
      if (AuthCode.Length != 0) hash ^= AuthCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: UserID 0, BindPhone "123" and IsConfirm 1 write 18, 3, '1', '2', '3', 24, 1, which
    /// is seven bytes; UserID is left out because it is zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserID);
      }
      if (BindPhone.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BindPhone);
      }
      if (IsConfirm != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsConfirm);
      }
      if (AuthCode.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AuthCode);
      }
    }

    /// <summary>
    /// For the same example, 1 + (1 + 3) = 5 for BindPhone plus 1 + 1 = 2 for IsConfirm gives 7,
    /// matching WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (BindPhone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BindPhone);
      }
      if (IsConfirm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsConfirm);
      }
      if (AuthCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AuthCode);
      }
      return size;
    }

    /// <summary>
    /// Only non-default fields of other are taken, so IsConfirm 0 in other cannot clear a confirm
    /// flag already set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(UserBindPhone other) {
      if (other == null) {
        return;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.BindPhone.Length != 0) {
        BindPhone = other.BindPhone;
      }
      if (other.IsConfirm != 0) {
        IsConfirm = other.IsConfirm;
      }
      if (other.AuthCode.Length != 0) {
        AuthCode = other.AuthCode;
      }
    }

    /// <summary>
    /// Reads until the end of the input; a BindPhone that appears twice keeps its second value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or mistyped fields are consumed and dropped.
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt64();
            break;
          }
          case 18: {
            BindPhone = input.ReadString();
            break;
          }
          case 24: {
            IsConfirm = input.ReadInt32();
            break;
          }
          case 34: {
            AuthCode = input.ReadString();
            break;
          }
        }
      }
    }
  }

	/// <summary>
	/// Message with seven fields: account, msg, an int code, sms, phone number, a long user id and
	/// an int confirm flag. Unlike the other messages, its field 1 is a string.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public sealed class ResultCode : pb::IMessage<ResultCode> {
    

	/// <summary>
	/// Field 1 is length-delimited, so its tag is (1 &lt;&lt; 3) | 2 = 10 rather than the 8 used
	/// for varint user ids elsewhere.
	/// </summary>
	public const int AccountFieldNumber = 1;
	private string account_ = "";

	public const int MsgFieldNumber = 2;
	private string msg_ = "";

	/// <summary>
	/// Field 3 is a varint: (3 &lt;&lt; 3) | 0 = 24.
	/// </summary>
	public const int CodeFieldNumber = 3;
	private int code_;

	/// <summary>
	/// Field 4 is length-delimited: (4 &lt;&lt; 3) | 2 = 34.
	/// </summary>
	public const int SmsFieldNumber = 4;
	private string sms_ = "";

	/// <summary>
	/// Field 5 is length-delimited: (5 &lt;&lt; 3) | 2 = 42.
	/// </summary>
	public const int PhoneNumFieldNumber = 5;
	private string phoneNum_ = "";

	/// <summary>
	/// Field 6 is a varint: (6 &lt;&lt; 3) | 0 = 48. This class spells the property UserId, not
	/// UserID.
	/// </summary>
	public const int UserIdFieldNumber = 6;
	private long userId_;

	/// <summary>
	/// Field 7 is a varint: (7 &lt;&lt; 3) | 0 = 56.
	/// </summary>
	public const int IsConfirmFieldNumber = 7;
	private int isConfirm_;

	/// <summary>
	/// Shared parser that starts each parse from a default ResultCode.
	/// </summary>
	private static readonly pb::MessageParser<ResultCode> _parser = new pb::MessageParser<ResultCode>(() => new ResultCode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public ResultCode() {
    }

    /// <summary>
    /// Copies all seven fields; every one is a value type or an immutable string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public ResultCode(ResultCode other) : this() {
      account_ = other.account_;
      msg_ = other.msg_;
      code_ = other.code_;
      sms_ = other.sms_;
      phoneNum_ = other.phoneNum_;
      userId_ = other.userId_;
      isConfirm_ = other.isConfirm_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pb::MessageParser<ResultCode> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 4 of the file descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public ResultCode Clone() {
      return new ResultCode(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string Msg {
      get { return msg_; }
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string Sms {
      get { return sms_; }
      set {
        sms_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public string PhoneNum {
      get { return phoneNum_; }
      set {
        phoneNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public long UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int IsConfirm {
      get { return isConfirm_; }
      set {
        isConfirm_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ResultCode);
    }

    /// <summary>
    /// Compares all seven fields in declaration order and returns false at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public bool Equals(ResultCode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Account != other.Account) return false;
      if (Msg != other.Msg) return false;
      if (Code != other.Code) return false;
      if (Sms != other.Sms) return false;
      if (PhoneNum != other.PhoneNum) return false;
      if (UserId != other.UserId) return false;
      if (IsConfirm != other.IsConfirm) return false;
      return true;
    }

    /// <summary>
    /// A ResultCode with Code 0 and every string empty hashes to 1, the same as a default instance,
    /// which it also equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Sms.Length != 0) hash ^= Sms.GetHashCode();
      if (PhoneNum.Length != 0) hash ^= PhoneNum.GetHashCode();
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (IsConfirm != 0) hash ^= IsConfirm.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Code 0 is not written, so a reader sees it as absent and leaves its own Code at 0. For
    /// example, Account "a" with Code 2 writes 10, 1, 'a', 24, 2, which is five bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      if (Msg.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Msg);
      }
      if (Code != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Code);
      }
      if (Sms.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Sms);
      }
      if (PhoneNum.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PhoneNum);
      }
      if (UserId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(UserId);
      }
      if (IsConfirm != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(IsConfirm);
      }
    }

    /// <summary>
    /// For the same example, 1 + (1 + 1) = 3 for Account plus 1 + 1 = 2 for Code gives 5. Each term
    /// here must match its branch in WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Msg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Sms.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sms);
      }
      if (PhoneNum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneNum);
      }
      if (UserId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (IsConfirm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsConfirm);
      }
      return size;
    }

    /// <summary>
    /// Merging cannot clear a value: an empty Msg or a zero Code in other leaves this instance's
    /// value as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(ResultCode other) {
      // A null other is ignored.
      if (other == null) {
        return;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Msg.Length != 0) {
        Msg = other.Msg;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Sms.Length != 0) {
        Sms = other.Sms;
      }
      if (other.PhoneNum.Length != 0) {
        PhoneNum = other.PhoneNum;
      }
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      if (other.IsConfirm != 0) {
        IsConfirm = other.IsConfirm;
      }
    }

    /// <summary>
    /// Tags 10, 18, 34 and 42 carry strings, and 24, 48 and 56 carry varints. The loop ends when
    /// ReadTag returns 0 at the end of the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Consumes any unknown field or wire type so the remaining fields are still read at
            // the right offsets.
            input.SkipLastField();
            break;
          case 10: {
            Account = input.ReadString();
            break;
          }
          case 18: {
            Msg = input.ReadString();
            break;
          }
          case 24: {
            Code = input.ReadInt32();
            break;
          }
          case 34: {
            Sms = input.ReadString();
            break;
          }
          case 42: {
            PhoneNum = input.ReadString();
            break;
          }
          case 48: {
            UserId = input.ReadInt64();
            break;
          }
          case 56: {
            IsConfirm = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

#endregion

}

#endregion Designer generated code
