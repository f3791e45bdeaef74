/*
 * Holds one login record as a protobuf message with binary encode and decode: a 64-bit UserID plus
 * six strings (GameVersion, ChannelID, PhoneType, PhoneVersion, IP, Mac). WriteTo emits the id and
 * each non-empty string in field-number order. CalculateSize predicts that byte count, and
 * MergeFrom(CodedInputStream) rebuilds the fields from a stream, which Parser drives when it
 * parses a fresh instance. MergeFrom(UserLoginRecords) overlays only the non-default values of
 * another instance, and Equals and GetHashCode work on the same seven fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class UserLoginRecords : pb::IMessage<UserLoginRecords> {
    private static readonly pb::MessageParser<UserLoginRecords> _parser = new pb::MessageParser<UserLoginRecords>(() => new UserLoginRecords());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserLoginRecords> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the file descriptor's message list, tied to the order of that list.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserLoginRecords() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserLoginRecords(UserLoginRecords other) : this() {
      // Copies all seven fields; the strings are shared references, which immutability makes
      // harmless.
      userID_ = other.userID_;
      gameVersion_ = other.gameVersion_;
      channelID_ = other.channelID_;
      phoneType_ = other.phoneType_;
      phoneVersion_ = other.phoneVersion_;
      iP_ = other.iP_;
      mac_ = other.mac_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserLoginRecords Clone() {
      return new UserLoginRecords(this);
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 1;
    /// <summary>
    /// Stored as a long and written as an int64 varint, so ids above int.MaxValue keep their value
    /// through a round trip.
    /// </summary>
    private long userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>Field number for the "GameVersion" field.</summary>
    public const int GameVersionFieldNumber = 2;
    private string gameVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameVersion {
      get { return gameVersion_; }
      set {
        // Every string setter refuses null with ArgumentNullException, so all six strings are
        // always non-null and the Length tests in the other methods never throw for null.
        gameVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChannelID" field.</summary>
    public const int ChannelIDFieldNumber = 3;
    private string channelID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelID {
      get { return channelID_; }
      set {
        channelID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PhoneType" field.</summary>
    public const int PhoneTypeFieldNumber = 4;
    private string phoneType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PhoneType {
      get { return phoneType_; }
      set {
        phoneType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PhoneVersion" field.</summary>
    public const int PhoneVersionFieldNumber = 5;
    private string phoneVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PhoneVersion {
      get { return phoneVersion_; }
      set {
        phoneVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IP" field.</summary>
    public const int IPFieldNumber = 6;
    private string iP_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IP {
      get { return iP_; }
      set {
        iP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Mac" field.</summary>
    public const int MacFieldNumber = 7;
    private string mac_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mac {
      get { return mac_; }
      set {
        mac_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserLoginRecords);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserLoginRecords other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String fields compare by content, not by reference.
      if (UserID != other.UserID) return false;
      if (GameVersion != other.GameVersion) return false;
      if (ChannelID != other.ChannelID) return false;
      if (PhoneType != other.PhoneType) return false;
      if (PhoneVersion != other.PhoneVersion) return false;
      if (IP != other.IP) return false;
      if (Mac != other.Mac) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeds with 1 and XORs in each non-default field's hash, so an all-default record hashes to
      // 1. Equal strings hash equally, so IP and Mac holding the same text cancel each other out;
      // that can collide but never changes what Equals returns.
      int hash = 1;
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (GameVersion.Length != 0) hash ^= GameVersion.GetHashCode();
      if (ChannelID.Length != 0) hash ^= ChannelID.GetHashCode();
      if (PhoneType.Length != 0) hash ^= PhoneType.GetHashCode();
      if (PhoneVersion.Length != 0) hash ^= PhoneVersion.GetHashCode();
      if (IP.Length != 0) hash ^= IP.GetHashCode();
      if (Mac.Length != 0) hash ^= Mac.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. The strings use 18, 26, 34, 42, 50 and 58, which are fields
      // 2 to 7 each shifted left three bits with wire type 2 (length-delimited). A field at 0 or
      // "" is not written.
      if (UserID != 0L) {
        output.WriteRawTag(8);
        // A negative id is encoded as ten varint bytes; a positive one uses one byte per seven
        // significant bits.
        output.WriteInt64(UserID);
      }
      if (GameVersion.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GameVersion);
      }
      if (ChannelID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ChannelID);
      }
      if (PhoneType.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PhoneType);
      }
      if (PhoneVersion.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PhoneVersion);
      }
      if (IP.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(IP);
      }
      if (Mac.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Mac);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Has to give exactly the length WriteTo produces, and every field number is below 16, so
      // each tag is one byte. Example: UserID = 1000 (7*128 + 104) takes 2 varint bytes, 3 with
      // its tag, and GameVersion "1.0" adds 1 + 1 + 3 = 5, for 8 bytes in all.
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (GameVersion.Length != 0) {
        // ComputeStringSize measures UTF-8 bytes plus the length prefix, so non-ASCII text costs
        // more bytes than it has characters.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameVersion);
      }
      if (ChannelID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelID);
      }
      if (PhoneType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneType);
      }
      if (PhoneVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneVersion);
      }
      if (IP.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IP);
      }
      if (Mac.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mac);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserLoginRecords other) {
      // A null source does nothing.
      if (other == null) {
        return;
      }
      // Overlays only values that are set in the source; an empty string or zero id in other never
      // clears data already held here.
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.GameVersion.Length != 0) {
        GameVersion = other.GameVersion;
      }
      if (other.ChannelID.Length != 0) {
        ChannelID = other.ChannelID;
      }
      if (other.PhoneType.Length != 0) {
        PhoneType = other.PhoneType;
      }
      if (other.PhoneVersion.Length != 0) {
        PhoneVersion = other.PhoneVersion;
      }
      if (other.IP.Length != 0) {
        IP = other.IP;
      }
      if (other.Mac.Length != 0) {
        Mac = other.Mac;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input or of the current limit. Fields may
      // arrive in any order, and a repeated field keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or mismatched tags are skipped and discarded, so they are absent after
            // re-encoding.
            input.SkipLastField();
            break;
          case 8: {
            // Read as int64 to match the WriteInt64 encoding of this field.
            UserID = input.ReadInt64();
            break;
          }
          case 18: {
            GameVersion = input.ReadString();
            break;
          }
          case 26: {
            ChannelID = input.ReadString();
            break;
          }
          case 34: {
            PhoneType = input.ReadString();
            break;
          }
          case 42: {
            PhoneVersion = input.ReadString();
            break;
          }
          case 50: {
            IP = input.ReadString();
            break;
          }
          case 58: {
            Mac = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
