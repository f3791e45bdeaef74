/*
 * Carries three strings in a protobuf message and converts it to and from the wire format. The
 * strings start empty and the setters reject null, and every write, size, hash and merge step
 * treats an empty string as an absent field. The stream form of MergeFrom sets each field as its
 * tag is read, while the instance form copies only non-empty values.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class Invitation_Friend : pb::IMessage<Invitation_Friend> {
    private static readonly pb::MessageParser<Invitation_Friend> _parser = new pb::MessageParser<Invitation_Friend>(() => new Invitation_Friend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Invitation_Friend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 45 of the reflection descriptor's message list, so that list's order fixes
      // which schema entry this class answers to.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invitation_Friend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invitation_Friend(Invitation_Friend other) : this() {
      // Copying string references is enough because strings are immutable; a later set on either
      // instance replaces the shared text rather than altering it.
      userName_ = other.userName_;
      roomId_ = other.roomId_;
      password_ = other.password_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invitation_Friend Clone() {
      return new Invitation_Friend(this);
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 1;
    private string userName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserName {
      get { return userName_; }
      set {
        // Passing null throws ArgumentNullException, so every field holds a string and Length can
        // be read without a check.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RoomId" field.</summary>
    public const int RoomIdFieldNumber = 2;
    private string roomId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomId {
      get { return roomId_; }
      set {
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Password" field.</summary>
    public const int PasswordFieldNumber = 3;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Invitation_Friend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Invitation_Friend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by content in order, and the first mismatch returns false.
      if (UserName != other.UserName) return false;
      if (RoomId != other.RoomId) return false;
      if (Password != other.Password) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty fields are left out so that an unset field and an empty one hash the same; the XOR
      // starts from 1.
      if (UserName.Length != 0) hash ^= UserName.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserName.Length != 0) {
        // Tags 10, 18 and 26 are fields 1, 2 and 3 with the length-delimited wire type; empty
        // strings write nothing.
        output.WriteRawTag(10);
        output.WriteString(UserName);
      }
      if (RoomId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomId);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserName.Length != 0) {
        // Adds a tag byte, a length prefix and the UTF-8 bytes; a UserName of "ab" adds 1 + 1 + 2
        // = 4, matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Invitation_Friend other) {
      if (other == null) {
        return;
      }
      // Empty strings in other are skipped, so a merge only fills or replaces fields and never
      // blanks one.
      if (other.UserName.Length != 0) {
        UserName = other.UserName;
      }
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at end of input; a field repeated on the wire keeps its last
      // value, and unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            UserName = input.ReadString();
            break;
          }
          case 18: {
            RoomId = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
