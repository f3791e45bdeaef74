/*
 * A protobuf message with fifteen fields, eleven strings and four 32- or 64-bit integers: Account,
 * Password, Machine, Timestamp, Signature, GameVersion, IP, ChannelID, IsConfirm, PhoneType,
 * Languages, PhoneNum, FacebookId, UserName and HeadUrl, numbered 1 to 15 in that order. Strings
 * start empty and their setters reject null, so every string field is non-null and can be tested
 * by Length. WriteTo writes only non-empty strings and nonzero integers in field order, and
 * CalculateSize predicts that exact length. MergeFrom(CodedInputStream) reads the same tags back
 * and skips anything else.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class FastLoginInfo : pb::IMessage<FastLoginInfo> {
    /// <summary>
    /// One shared parser; each parse starts from a new instance whose strings are empty, not null.
    /// </summary>
    private static readonly pb::MessageParser<FastLoginInfo> _parser = new pb::MessageParser<FastLoginInfo>(() => new FastLoginInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FastLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in the EntityReflection descriptor's message list; this must stay in step with
      // the schema order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastLoginInfo(FastLoginInfo other) : this() {
      // Strings are immutable in .NET, so sharing the references leaves the copy as independent as
      // the integer fields.
      account_ = other.account_;
      password_ = other.password_;
      machine_ = other.machine_;
      timestamp_ = other.timestamp_;
      signature_ = other.signature_;
      gameVersion_ = other.gameVersion_;
      iP_ = other.iP_;
      channelID_ = other.channelID_;
      isConfirm_ = other.isConfirm_;
      phoneType_ = other.phoneType_;
      languages_ = other.languages_;
      phoneNum_ = other.phoneNum_;
      facebookId_ = other.facebookId_;
      userName_ = other.userName_;
      headUrl_ = other.headUrl_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastLoginInfo Clone() {
      return new FastLoginInfo(this);
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 1;
    /// <summary>
    /// Starts empty so that the Length checks in WriteTo, CalculateSize and GetHashCode never meet
    /// null.
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null invariant;
        // assign an empty string to clear the field instead.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Password" field.</summary>
    public const int PasswordFieldNumber = 2;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Machine" field.</summary>
    public const int MachineFieldNumber = 3;
    private string machine_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Machine {
      get { return machine_; }
      set {
        machine_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Timestamp" field.</summary>
    public const int TimestampFieldNumber = 4;
    /// <summary>
    /// Zero is not written on the wire, so a zero Timestamp and an absent one read back alike.
    /// </summary>
    private long timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "Signature" field.</summary>
    public const int SignatureFieldNumber = 5;
    private string signature_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Signature {
      get { return signature_; }
      set {
        signature_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameVersion" field.</summary>
    public const int GameVersionFieldNumber = 6;
    private string gameVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameVersion {
      get { return gameVersion_; }
      set {
        gameVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IP" field.</summary>
    public const int IPFieldNumber = 7;
    private string iP_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IP {
      get { return iP_; }
      set {
        iP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChannelID" field.</summary>
    public const int ChannelIDFieldNumber = 8;
    private string channelID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelID {
      get { return channelID_; }
      set {
        channelID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsConfirm" field.</summary>
    public const int IsConfirmFieldNumber = 9;
    /// <summary>
    /// An int rather than a bool: any nonzero value is written, and 0 cannot be told apart from
    /// absent.
    /// </summary>
    private int isConfirm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsConfirm {
      get { return isConfirm_; }
      set {
        isConfirm_ = value;
      }
    }

    /// <summary>Field number for the "PhoneType" field.</summary>
    public const int PhoneTypeFieldNumber = 10;
    private int phoneType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PhoneType {
      get { return phoneType_; }
      set {
        phoneType_ = value;
      }
    }

    /// <summary>Field number for the "Languages" field.</summary>
    public const int LanguagesFieldNumber = 11;
    private int languages_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Languages {
      get { return languages_; }
      set {
        languages_ = value;
      }
    }

    /// <summary>Field number for the "PhoneNum" field.</summary>
    public const int PhoneNumFieldNumber = 12;
    private string phoneNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PhoneNum {
      get { return phoneNum_; }
      set {
        phoneNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FacebookId" field.</summary>
    public const int FacebookIdFieldNumber = 13;
    private string facebookId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FacebookId {
      get { return facebookId_; }
      set {
        facebookId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 14;
    private string userName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserName {
      get { return userName_; }
      set {
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HeadUrl" field.</summary>
    public const int HeadUrlFieldNumber = 15;
    private string headUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeadUrl {
      get { return headUrl_; }
      set {
        headUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Passes null to the typed overload when other is not a FastLoginInfo, which gives false.
      return Equals(other as FastLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FastLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != in C# is an ordinal, case-sensitive comparison, so "Abc" and "abc" make two
      // messages unequal.
      if (Account != other.Account) return false;
      if (Password != other.Password) return false;
      if (Machine != other.Machine) return false;
      if (Timestamp != other.Timestamp) return false;
      if (Signature != other.Signature) return false;
      if (GameVersion != other.GameVersion) return false;
      if (IP != other.IP) return false;
      if (ChannelID != other.ChannelID) return false;
      // Integers and strings alike are compared by value, zero and empty included, so two fresh
      // instances are equal.
      if (IsConfirm != other.IsConfirm) return false;
      if (PhoneType != other.PhoneType) return false;
      if (Languages != other.Languages) return false;
      if (PhoneNum != other.PhoneNum) return false;
      if (FacebookId != other.FacebookId) return false;
      if (UserName != other.UserName) return false;
      if (HeadUrl != other.HeadUrl) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings and zero integers are left out, so an empty message hashes to 1, and equal
      // messages XOR the same terms and so hash alike.
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (Machine.Length != 0) hash ^= Machine.GetHashCode();
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (Signature.Length != 0) hash ^= Signature.GetHashCode();
      if (GameVersion.Length != 0) hash ^= GameVersion.GetHashCode();
      if (IP.Length != 0) hash ^= IP.GetHashCode();
      if (ChannelID.Length != 0) hash ^= ChannelID.GetHashCode();
      if (IsConfirm != 0) hash ^= IsConfirm.GetHashCode();
      if (PhoneType != 0) hash ^= PhoneType.GetHashCode();
      if (Languages != 0) hash ^= Languages.GetHashCode();
      if (PhoneNum.Length != 0) hash ^= PhoneNum.GetHashCode();
      if (FacebookId.Length != 0) hash ^= FacebookId.GetHashCode();
      if (UserName.Length != 0) hash ^= UserName.GetHashCode();
      if (HeadUrl.Length != 0) hash ^= HeadUrl.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text of the non-default fields; it is not the protobuf binary format that
      // WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Account.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); the string follows as a length
        // varint and then its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      if (Password.Length != 0) {
        // Every string tag follows field × 8 + 2: 18, 26, 42, 50, 58, 66, 98, 106, 114 and 122 for
        // fields 2, 3, 5 to 8 and 12 to 15.
        output.WriteRawTag(18);
        output.WriteString(Password);
      }
      if (Machine.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Machine);
      }
      if (Timestamp != 0L) {
        // Tag 32 is field 4 with wire type 0; the other integer fields use 72, 80 and 88 for
        // fields 9 to 11.
        output.WriteRawTag(32);
        output.WriteInt64(Timestamp);
      }
      if (Signature.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Signature);
      }
      if (GameVersion.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GameVersion);
      }
      if (IP.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(IP);
      }
      if (ChannelID.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ChannelID);
      }
      if (IsConfirm != 0) {
        // Tag 72 is field 9 with wire type 0 (varint).
        output.WriteRawTag(72);
        output.WriteInt32(IsConfirm);
      }
      if (PhoneType != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PhoneType);
      }
      if (Languages != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Languages);
      }
      if (PhoneNum.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(PhoneNum);
      }
      if (FacebookId.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(FacebookId);
      }
      if (UserName.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(UserName);
      }
      if (HeadUrl.Length != 0) {
        // Field 15 is the highest number whose tag fits in one byte, which lets CalculateSize
        // count exactly 1 per tag; a field numbered 16 or more would need two.
        output.WriteRawTag(122);
        output.WriteString(HeadUrl);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Account.Length != 0) {
        // ComputeStringSize counts the length varint plus the UTF-8 bytes, so Account "abc" costs
        // 1 + 1 + 3 = 5, and a 200-byte string needs a 2-byte length, giving 1 + 2 + 200 = 203;
        // non-ASCII characters count by their UTF-8 bytes, not by chars.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (Machine.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Machine);
      }
      if (Timestamp != 0L) {
        // Timestamp is a plain varint, so larger values take more bytes: 1,000,000 needs 3, giving
        // 1 + 3 = 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (Signature.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Signature);
      }
      if (GameVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameVersion);
      }
      if (IP.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IP);
      }
      if (ChannelID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelID);
      }
      if (IsConfirm != 0) {
        // Negative values of the int fields are sign-extended to ten varint bytes, so IsConfirm -1
        // adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsConfirm);
      }
      if (PhoneType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PhoneType);
      }
      if (Languages != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Languages);
      }
      if (PhoneNum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneNum);
      }
      if (FacebookId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FacebookId);
      }
      if (UserName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HeadUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadUrl);
      }
      // This sum must equal the byte count WriteTo produces; changing one method without the other
      // breaks buffer sizing.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FastLoginInfo other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Non-empty strings in other replace ours and empty ones are ignored, so a merge cannot
      // blank out a string that is already set.
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.Machine.Length != 0) {
        Machine = other.Machine;
      }
      // Zero integers are skipped the same way, so a merge never resets an integer to 0.
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      if (other.Signature.Length != 0) {
        Signature = other.Signature;
      }
      if (other.GameVersion.Length != 0) {
        GameVersion = other.GameVersion;
      }
      if (other.IP.Length != 0) {
        IP = other.IP;
      }
      if (other.ChannelID.Length != 0) {
        ChannelID = other.ChannelID;
      }
      if (other.IsConfirm != 0) {
        IsConfirm = other.IsConfirm;
      }
      if (other.PhoneType != 0) {
        PhoneType = other.PhoneType;
      }
      if (other.Languages != 0) {
        Languages = other.Languages;
      }
      if (other.PhoneNum.Length != 0) {
        PhoneNum = other.PhoneNum;
      }
      if (other.FacebookId.Length != 0) {
        FacebookId = other.FacebookId;
      }
      if (other.UserName.Length != 0) {
        UserName = other.UserName;
      }
      if (other.HeadUrl.Length != 0) {
        HeadUrl = other.HeadUrl;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag by tag until ReadTag returns 0 at the end of input; fields may arrive in any
      // order, and a repeated tag keeps the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known fields sent with the wrong wire type, are skipped and lost
            // on re-encoding.
            input.SkipLastField();
            break;
          case 10: {
            // ReadString decodes the length-prefixed UTF-8 bytes, and the result goes through the
            // setter, so it also passes CheckNotNull.
            Account = input.ReadString();
            break;
          }
          case 18: {
            Password = input.ReadString();
            break;
          }
          case 26: {
            Machine = input.ReadString();
            break;
          }
          case 32: {
            // ReadInt64 reads the varint back as a signed 64-bit value.
            Timestamp = input.ReadInt64();
            break;
          }
          case 42: {
            Signature = input.ReadString();
            break;
          }
          case 50: {
            GameVersion = input.ReadString();
            break;
          }
          case 58: {
            IP = input.ReadString();
            break;
          }
          case 66: {
            ChannelID = input.ReadString();
            break;
          }
          case 72: {
            // IsConfirm, PhoneType and Languages are read as signed 32-bit varints, so a ten-byte
            // negative encoding round-trips.
            IsConfirm = input.ReadInt32();
            break;
          }
          case 80: {
            PhoneType = input.ReadInt32();
            break;
          }
          case 88: {
            Languages = input.ReadInt32();
            break;
          }
          case 98: {
            PhoneNum = input.ReadString();
            break;
          }
          case 106: {
            FacebookId = input.ReadString();
            break;
          }
          case 114: {
            UserName = input.ReadString();
            break;
          }
          case 122: {
            // Tag 122 is field 15 with wire type 2, matching the tag that WriteTo writes.
            HeadUrl = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
