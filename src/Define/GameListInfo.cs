/*
 * Describes one game-list entry, an int GameType, an Icon string, an int named IsOpen, an H5Url
 * string and a Token string, as a protocol-buffers message with conversion to and from the binary
 * wire format. Every field is written and counted only when it differs from its default, and
 * MergeFrom(GameListInfo) likewise ignores default values, so none of these paths can carry an
 * explicit zero or empty string. The static Parser creates a blank instance and fills it through
 * MergeFrom(CodedInputStream); Descriptor maps to entry 10 of the EntityReflection list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class GameListInfo : pb::IMessage<GameListInfo> {
    private static readonly pb::MessageParser<GameListInfo> _parser = new pb::MessageParser<GameListInfo>(() => new GameListInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameListInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameListInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameListInfo(GameListInfo other) : this() {
      gameType_ = other.gameType_;
      icon_ = other.icon_;
      isOpen_ = other.isOpen_;
      h5Url_ = other.h5Url_;
      token_ = other.token_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameListInfo Clone() {
      return new GameListInfo(this);
    }

    /// <summary>Field number for the "GameType" field.</summary>
    public const int GameTypeFieldNumber = 1;
    private int gameType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameType {
      get { return gameType_; }
      set {
        gameType_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 2;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsOpen" field.</summary>
    public const int IsOpenFieldNumber = 3;
    /// <summary>
    /// Typed int, not bool, so any value may be stored and every non-zero value is written; 0 is
    /// treated as absent.
    /// </summary>
    private int isOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsOpen {
      get { return isOpen_; }
      set {
        isOpen_ = value;
      }
    }

    /// <summary>Field number for the "H5Url" field.</summary>
    public const int H5UrlFieldNumber = 4;
    private string h5Url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string H5Url {
      get { return h5Url_; }
      set {
        h5Url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Token" field.</summary>
    public const int TokenFieldNumber = 5;
    /// <summary>
    /// The setter rejects null with ArgumentNullException; an empty string is the way to represent
    /// no token.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameListInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameListInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameType != other.GameType) return false;
      if (Icon != other.Icon) return false;
      if (IsOpen != other.IsOpen) return false;
      if (H5Url != other.H5Url) return false;
      if (Token != other.Token) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field's hash, so a default instance hashes to 1.
      int hash = 1;
      if (GameType != 0) hash ^= GameType.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (IsOpen != 0) hash ^= IsOpen.GetHashCode();
      if (H5Url.Length != 0) hash ^= H5Url.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The int fields use varint tags 8 and 24 (fields 1 and 3, n*8); the strings use
      // length-delimited tags 18, 34 and 42 (fields 2, 4 and 5, n*8+2).
      if (GameType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GameType);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      if (IsOpen != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsOpen);
      }
      if (H5Url.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(H5Url);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Token);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present string adds a tag byte, a length varint and its UTF-8 bytes, so an Icon of
      // "a.png" adds 1+1+5 = 7, and GameType = 3 adds 2.
      int size = 0;
      if (GameType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameType);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (IsOpen != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsOpen);
      }
      if (H5Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(H5Url);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameListInfo other) {
      if (other == null) {
        return;
      }
      if (other.GameType != 0) {
        GameType = other.GameType;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.IsOpen != 0) {
        IsOpen = other.IsOpen;
      }
      if (other.H5Url.Length != 0) {
        H5Url = other.H5Url;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Consumes the whole stream; a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped, so data for fields this class lacks is dropped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            GameType = input.ReadInt32();
            break;
          }
          case 18: {
            Icon = input.ReadString();
            break;
          }
          case 24: {
            IsOpen = input.ReadInt32();
            break;
          }
          case 34: {
            H5Url = input.ReadString();
            break;
          }
          case 42: {
            Token = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
