/*
 * Holds a user id and three bool flags as a protobuf message and converts it to and from the wire
 * format. Parser feeds fresh instances to MergeFrom(CodedInputStream). CalculateSize and WriteTo
 * emit the id only when it is non-zero and each flag only when it is true. Because false is never
 * written or merged in, a receiver cannot tell a false flag from one that was not sent, and
 * MergeFrom(RedPoints) can set flags but never clear them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class RedPoints : pb::IMessage<RedPoints> {
    private static readonly pb::MessageParser<RedPoints> _parser = new pb::MessageParser<RedPoints>(() => new RedPoints());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RedPoints> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by its position, 59, in the EntityReflection descriptor's message list.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedPoints() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedPoints(RedPoints other) : this() {
      // All four fields are value types, so the copy is fully independent of the source.
      userId_ = other.userId_;
      mail_ = other.mail_;
      friends_ = other.friends_;
      quests_ = other.quests_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RedPoints Clone() {
      return new RedPoints(this);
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

    /// <summary>Field number for the "Mail" field.</summary>
    public const int MailFieldNumber = 2;
    private bool mail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Mail {
      get { return mail_; }
      set {
        mail_ = value;
      }
    }

    /// <summary>Field number for the "Friends" field.</summary>
    public const int FriendsFieldNumber = 3;
    private bool friends_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Friends {
      get { return friends_; }
      set {
        friends_ = value;
      }
    }

    /// <summary>Field number for the "Quests" field.</summary>
    public const int QuestsFieldNumber = 4;
    private bool quests_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Quests {
      get { return quests_; }
      set {
        quests_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RedPoints);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RedPoints other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (Mail != other.Mail) return false;
      if (Friends != other.Friends) return false;
      if (Quests != other.Quests) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      // Only true flags are XORed in, and true hashes to 1 in .NET; e.g. UserId 7 with only Mail
      // set gives 1 ^ 7 ^ 1 = 7.
      if (Mail != false) hash ^= Mail.GetHashCode();
      if (Friends != false) hash ^= Friends.GetHashCode();
      if (Quests != false) hash ^= Quests.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        // Tags are (field << 3) | 0 for varints: UserId 8, Mail 16, Friends 24, Quests 32.
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (Mail != false) {
        output.WriteRawTag(16);
        // A bool travels as a one-byte varint, 1 for true.
        output.WriteBool(Mail);
      }
      if (Friends != false) {
        output.WriteRawTag(24);
        output.WriteBool(Friends);
      }
      if (Quests != false) {
        output.WriteRawTag(32);
        output.WriteBool(Quests);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        // UserId 42 costs 1 + 1 = 2 bytes, while a negative id costs 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (Mail != false) {
        // A tag byte plus one value byte; e.g. id 42 with all three flags set totals 2 + 2 + 2 + 2
        // = 8.
        size += 1 + 1;
      }
      if (Friends != false) {
        size += 1 + 1;
      }
      if (Quests != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RedPoints other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      // A false flag in the source counts as unset, so merging never turns a flag off.
      if (other.Mail != false) {
        Mail = other.Mail;
      }
      if (other.Friends != false) {
        Friends = other.Friends;
      }
      if (other.Quests != false) {
        Quests = other.Quests;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; unknown tags are skipped and their
      // data dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 16: {
            Mail = input.ReadBool();
            break;
          }
          case 24: {
            Friends = input.ReadBool();
            break;
          }
          case 32: {
            Quests = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
