/*
 * Represents a fast-login record of two 64-bit values, two 32-bit values and one string as a
 * protocol-buffers message, encoding it to and decoding it from the binary wire format. UserID and
 * Timestamp use the Int64 varint calls while GameType and GameLevel use Int32, and the read path
 * in MergeFrom(CodedInputStream) must use the same width as WriteTo for each tag. Fields at zero
 * or empty are left out of the output, the size count, the hash and merges. The static Parser
 * creates an empty instance per parse; Descriptor points at entry 23 of the EntityReflection list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class GameFastLoginInfo : pb::IMessage<GameFastLoginInfo> {
    private static readonly pb::MessageParser<GameFastLoginInfo> _parser = new pb::MessageParser<GameFastLoginInfo>(() => new GameFastLoginInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameFastLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFastLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFastLoginInfo(GameFastLoginInfo other) : this() {
      userID_ = other.userID_;
      gameType_ = other.gameType_;
      gameLevel_ = other.gameLevel_;
      timestamp_ = other.timestamp_;
      signature_ = other.signature_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameFastLoginInfo Clone() {
      return new GameFastLoginInfo(this);
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 1;
    /// <summary>
    /// Compared against 0L throughout, so after a round trip a zero UserID cannot be told apart
    /// from one that was never set.
    /// </summary>
    private long userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>Field number for the "GameType" field.</summary>
    public const int GameTypeFieldNumber = 2;
    private int gameType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameType {
      get { return gameType_; }
      set {
        gameType_ = value;
      }
    }

    /// <summary>Field number for the "GameLevel" field.</summary>
    public const int GameLevelFieldNumber = 3;
    private int gameLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameLevel {
      get { return gameLevel_; }
      set {
        gameLevel_ = value;
      }
    }

    /// <summary>Field number for the "Timestamp" field.</summary>
    public const int TimestampFieldNumber = 4;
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
    /// <summary>
    /// Starts empty; the setter rejects null with ArgumentNullException, which keeps the Length
    /// checks below from failing.
    /// </summary>
    private string signature_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Signature {
      get { return signature_; }
      set {
        signature_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameFastLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameFastLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (GameType != other.GameType) return false;
      if (GameLevel != other.GameLevel) return false;
      if (Timestamp != other.Timestamp) return false;
      if (Signature != other.Signature) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The two long fields fold through long.GetHashCode into the int hash; defaults are skipped,
      // so an empty instance hashes to 1.
      int hash = 1;
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (GameType != 0) hash ^= GameType.GetHashCode();
      if (GameLevel != 0) hash ^= GameLevel.GetHashCode();
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (Signature.Length != 0) hash ^= Signature.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint type 0 (n*8); tag 42 is field 5 with
      // length-delimited type 2 (5*8+2).
      if (UserID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserID);
      }
      if (GameType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GameType);
      }
      if (GameLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GameLevel);
      }
      if (Timestamp != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Timestamp);
      }
      if (Signature.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Signature);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Varints carry 7 bits per byte, so a Timestamp of 1,000,000,000 (30 bits) takes 5 value
      // bytes and adds 6; GameType = 1 adds 2.
      int size = 0;
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (GameType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameType);
      }
      if (GameLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameLevel);
      }
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (Signature.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Signature);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameFastLoginInfo other) {
      if (other == null) {
        return;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.GameType != 0) {
        GameType = other.GameType;
      }
      if (other.GameLevel != 0) {
        GameLevel = other.GameLevel;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      if (other.Signature.Length != 0) {
        Signature = other.Signature;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads until ReadTag returns 0; each recognised tag reads with the width WriteTo used, so
      // changing a field's type means changing both places.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags are skipped and their content is discarded.
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt64();
            break;
          }
          case 16: {
            GameType = input.ReadInt32();
            break;
          }
          case 24: {
            GameLevel = input.ReadInt32();
            break;
          }
          case 32: {
            Timestamp = input.ReadInt64();
            break;
          }
          case 42: {
            Signature = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
