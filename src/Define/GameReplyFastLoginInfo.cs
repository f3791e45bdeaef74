/*
 * Holds a protobuf reply made of an optional nested UserInfo message and a bool, and converts it
 * to and from the wire format. WriteTo and CalculateSize use the same skip-if-default tests, so
 * the reported size matches the bytes written. Both MergeFrom overloads fold data into the current
 * instance rather than replacing it. The static parser starts each parse from a fresh empty
 * instance and feeds it through the stream overload.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class GameReplyFastLoginInfo : pb::IMessage<GameReplyFastLoginInfo> {
    private static readonly pb::MessageParser<GameReplyFastLoginInfo> _parser = new pb::MessageParser<GameReplyFastLoginInfo>(() => new GameReplyFastLoginInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameReplyFastLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 24 of the reflection descriptor's message list, so the index has to follow
      // that list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameReplyFastLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameReplyFastLoginInfo(GameReplyFastLoginInfo other) : this() {
      // Clones the nested message so later edits to either copy stay apart, and a null UserInfo
      // stays null instead of becoming an empty message.
      UserInfo = other.userInfo_ != null ? other.UserInfo.Clone() : null;
      isRobot_ = other.isRobot_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameReplyFastLoginInfo Clone() {
      return new GameReplyFastLoginInfo(this);
    }

    /// <summary>Field number for the "UserInfo" field.</summary>
    public const int UserInfoFieldNumber = 1;
    private global::Define.UserInfo userInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Define.UserInfo UserInfo {
      get { return userInfo_; }
      set {
        userInfo_ = value;
      }
    }

    /// <summary>Field number for the "IsRobot" field.</summary>
    public const int IsRobotFieldNumber = 2;
    private bool isRobot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRobot {
      get { return isRobot_; }
      set {
        isRobot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameReplyFastLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameReplyFastLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null UserInfo values as equal and a null against a set one as
      // different; otherwise UserInfo's own Equals decides.
      if (!object.Equals(UserInfo, other.UserInfo)) return false;
      if (IsRobot != other.IsRobot) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
      if (IsRobot != false) hash ^= IsRobot.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (userInfo_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2); a null UserInfo
        // writes nothing and reads back as absent.
        output.WriteRawTag(10);
        output.WriteMessage(UserInfo);
      }
      if (IsRobot != false) {
        // Tag 16 is field 2 as a varint; false is the default and is left off the wire.
        output.WriteRawTag(16);
        output.WriteBool(IsRobot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (userInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      if (IsRobot != false) {
        // One tag byte plus one value byte, so a message holding only a true flag is 2 bytes long.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameReplyFastLoginInfo other) {
      if (other == null) {
        return;
      }
      if (other.userInfo_ != null) {
        // Other's UserInfo merges into this one field by field rather than replacing it, after an
        // empty one is created if none is set.
        if (userInfo_ == null) {
          userInfo_ = new global::Define.UserInfo();
        }
        UserInfo.MergeFrom(other.UserInfo);
      }
      // False in other counts as unset, so a merge cannot turn a true IsRobot back to false.
      if (other.IsRobot != false) {
        IsRobot = other.IsRobot;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; unknown tags are skipped, a
      // repeated tag 10 merges into the same UserInfo, and a repeated tag 16 overwrites IsRobot.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (userInfo_ == null) {
              userInfo_ = new global::Define.UserInfo();
            }
            input.ReadMessage(userInfo_);
            break;
          }
          case 16: {
            IsRobot = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
