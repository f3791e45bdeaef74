/*
 * Carries two strings, a version value and an update URL, as a protocol-buffers message and
 * serializes them to and from the binary wire format. Both fields start empty and are left out of
 * the output, the size, the hash and merges while empty. The static Parser builds a blank instance
 * and fills it through MergeFrom(CodedInputStream), while WriteTo and CalculateSize must keep
 * matching order and tags. Descriptor resolves to entry 16 of the EntityReflection descriptor
 * list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class GameDBVersion : pb::IMessage<GameDBVersion> {
    private static readonly pb::MessageParser<GameDBVersion> _parser = new pb::MessageParser<GameDBVersion>(() => new GameDBVersion());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameDBVersion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameDBVersion() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameDBVersion(GameDBVersion other) : this() {
      gameDBVersion_ = other.gameDBVersion_;
      gameUpdateURL_ = other.gameUpdateURL_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameDBVersion Clone() {
      return new GameDBVersion(this);
    }

    /// <summary>Field number for the "GameDBVersion" field.</summary>
    public const int GameDBVersion_FieldNumber = 1;
    /// <summary>
    /// The public property carries a trailing underscore because C# forbids a member named like its
    /// enclosing type; the wire still uses field number 1.
    /// </summary>
    private string gameDBVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameDBVersion_ {
      get { return gameDBVersion_; }
      set {
        // Null throws ArgumentNullException; assign an empty string to clear the field.
        gameDBVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GameUpdateURL" field.</summary>
    public const int GameUpdateURLFieldNumber = 2;
    private string gameUpdateURL_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameUpdateURL {
      get { return gameUpdateURL_; }
      set {
        gameUpdateURL_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameDBVersion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameDBVersion other) {
      // Compares both strings by content; a null argument gives false, and the same instance gives
      // true without checking the fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameDBVersion_ != other.GameDBVersion_) return false;
      if (GameUpdateURL != other.GameUpdateURL) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An instance with both strings empty hashes to 1; each non-empty string XORs in its own
      // hash.
      int hash = 1;
      if (GameDBVersion_.Length != 0) hash ^= GameDBVersion_.GetHashCode();
      if (GameUpdateURL.Length != 0) hash ^= GameUpdateURL.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with length-delimited wire type 2 (1*8+2), and tag 18 is field 2
      // (2*8+2); each is followed by the UTF-8 byte length and then the bytes.
      if (GameDBVersion_.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GameDBVersion_);
      }
      if (GameUpdateURL.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GameUpdateURL);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // A string costs one tag byte, a length varint and its UTF-8 bytes, so a five-character
      // ASCII version string adds 1+1+5 = 7.
      int size = 0;
      if (GameDBVersion_.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameDBVersion_);
      }
      if (GameUpdateURL.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameUpdateURL);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameDBVersion other) {
      if (other == null) {
        return;
      }
      if (other.GameDBVersion_.Length != 0) {
        GameDBVersion_ = other.GameDBVersion_;
      }
      if (other.GameUpdateURL.Length != 0) {
        GameUpdateURL = other.GameUpdateURL;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until the stream is exhausted; tags other than 10 and 18 are skipped, so their data
      // is lost on re-serialization.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            GameDBVersion_ = input.ReadString();
            break;
          }
          case 18: {
            GameUpdateURL = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
