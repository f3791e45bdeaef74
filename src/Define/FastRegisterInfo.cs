/*
 * Stores nine registration values, six strings and three ints, as a Protocol Buffers message and
 * converts them to and from the binary wire format. Parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream), which matches tags to fields. WriteTo and CalculateSize
 * walk the same fields in the same order, and both skip any field holding its default, so the size
 * and the bytes written agree. Equality, hashing and the object merge all treat an empty string or
 * zero as unset, which means a default value never reaches the wire.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class FastRegisterInfo : pb::IMessage<FastRegisterInfo> {
    /// <summary>
    /// One static parser is shared by all callers; its factory gives each parse a fresh instance,
    /// so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<FastRegisterInfo> _parser = new pb::MessageParser<FastRegisterInfo>(() => new FastRegisterInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FastRegisterInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the EntityReflection message list; index 11
      // resolves to this type only while it matches that list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The empty constructor leaves every string at "" and every int at 0 through the field
    /// initializers, the same state that parsing zero bytes yields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastRegisterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastRegisterInfo(FastRegisterInfo other) : this() {
      // Fields are copied one to one; strings are immutable, so sharing the references keeps the
      // copy independent of the source.
      account_ = other.account_;
      password_ = other.password_;
      machine_ = other.machine_;
      gender_ = other.gender_;
      iP_ = other.iP_;
      icon_ = other.icon_;
      channelID_ = other.channelID_;
      phoneType_ = other.phoneType_;
      languages_ = other.languages_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FastRegisterInfo Clone() {
      // Clone goes through the copy constructor, so a field added to the class must also be added
      // there or clones will drop it.
      return new FastRegisterInfo(this);
    }

    /// <summary>Field number for the "Account" field.</summary>
    public const int AccountFieldNumber = 1;
    /// <summary>
    /// Backing strings start at "" rather than null, and the setters keep that rule, which is why
    /// WriteTo, CalculateSize and GetHashCode call .Length without a null check.
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null fails at once
        // instead of breaking serialization later; assign "" to clear the field.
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

    /// <summary>Field number for the "Gender" field.</summary>
    public const int GenderFieldNumber = 4;
    /// <summary>
    /// Gender, like the other ints here, is written as a varint; zero counts as unset and is never
    /// sent.
    /// </summary>
    private int gender_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "IP" field.</summary>
    public const int IPFieldNumber = 5;
    private string iP_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IP {
      get { return iP_; }
      set {
        iP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 6;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChannelID" field.</summary>
    public const int ChannelIDFieldNumber = 7;
    private string channelID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelID {
      get { return channelID_; }
      set {
        channelID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PhoneType" field.</summary>
    public const int PhoneTypeFieldNumber = 8;
    private int phoneType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PhoneType {
      get { return phoneType_; }
      set {
        phoneType_ = value;
      }
    }

    /// <summary>Field number for the "Languages" field.</summary>
    public const int LanguagesFieldNumber = 9;
    private int languages_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Languages {
      get { return languages_; }
      set {
        languages_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not a FastRegisterInfo into null, and the typed
      // overload answers null with false.
      return Equals(other as FastRegisterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FastRegisterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value through the == operator, so two separate instances holding the
      // same text are equal.
      if (Account != other.Account) return false;
      if (Password != other.Password) return false;
      if (Machine != other.Machine) return false;
      if (Gender != other.Gender) return false;
      if (IP != other.IP) return false;
      if (Icon != other.Icon) return false;
      if (ChannelID != other.ChannelID) return false;
      if (PhoneType != other.PhoneType) return false;
      if (Languages != other.Languages) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-default field; skipping defaults
      // keeps it consistent with Equals, where an unset field and "" or 0 are the same value.
      int hash = 1;
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (Machine.Length != 0) hash ^= Machine.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (IP.Length != 0) hash ^= IP.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (ChannelID.Length != 0) hash ^= ChannelID.GetHashCode();
      if (PhoneType != 0) hash ^= PhoneType.GetHashCode();
      if (Languages != 0) hash ^= Languages.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order. Each tag is the field number shifted
    /// left by 3, plus the wire type: Account is 1&lt;&lt;3 | 2 = 10 (length-delimited), Gender is
    /// 4&lt;&lt;3 | 0 = 32 (varint), and Languages is 9&lt;&lt;3 | 0 = 72.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Because empty strings and zeros are skipped, a field explicitly set to its default
      // produces no bytes and reads back as the default.
      if (Account.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Account);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Password);
      }
      if (Machine.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Machine);
      }
      if (Gender != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Gender);
      }
      if (IP.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(IP);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Icon);
      }
      if (ChannelID.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ChannelID);
      }
      if (PhoneType != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(PhoneType);
      }
      if (Languages != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Languages);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag fits in one byte because all field numbers are at most 15, which explains each
      // "1 +". For example, Account "abc" adds 1 + (1 length byte + 3 bytes) = 5, and Gender 2
      // adds 1 + 1 = 2.
      int size = 0;
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (Machine.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Machine);
      }
      if (Gender != 0) {
        // ComputeInt32Size charges 10 bytes for a negative value, because negatives are
        // sign-extended to a 64-bit varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      }
      if (IP.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IP);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (ChannelID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelID);
      }
      if (PhoneType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PhoneType);
      }
      if (Languages != 0) {
        // These conditions must stay in step with WriteTo; if the two disagree, a buffer sized
        // from this result will not match the bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Languages);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FastRegisterInfo other) {
      // A null source is treated as a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to "" or 0;
      // assign the property directly for that.
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.Machine.Length != 0) {
        Machine = other.Machine;
      }
      if (other.Gender != 0) {
        Gender = other.Gender;
      }
      if (other.IP.Length != 0) {
        IP = other.IP;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.ChannelID.Length != 0) {
        ChannelID = other.ChannelID;
      }
      if (other.PhoneType != 0) {
        PhoneType = other.PhoneType;
      }
      if (other.Languages != 0) {
        Languages = other.Languages;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; when a field appears
      // twice, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept. This covers fields from a newer schema
            // and a known field number arriving with a different wire type. Re-serializing this
            // object therefore drops them.
            input.SkipLastField();
            break;
          case 10: {
            // ReadString returns a non-null string, so the setter's null check does not trip
            // during parsing.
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
            Gender = input.ReadInt32();
            break;
          }
          case 42: {
            IP = input.ReadString();
            break;
          }
          case 50: {
            Icon = input.ReadString();
            break;
          }
          case 58: {
            ChannelID = input.ReadString();
            break;
          }
          case 64: {
            PhoneType = input.ReadInt32();
            break;
          }
          case 72: {
            Languages = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
