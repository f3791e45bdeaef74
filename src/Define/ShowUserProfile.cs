/*
 * Carries two int32 ids as a protobuf message. The setters or MergeFrom fill the fields, WriteTo
 * and CalculateSize handle only the non-zero ones, and Equals, GetHashCode and Clone cover both
 * fields. A parsed message starts with both ids at 0, so a missing field reads back as 0.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class ShowUserProfile : pb::IMessage<ShowUserProfile> {
    private static readonly pb::MessageParser<ShowUserProfile> _parser = new pb::MessageParser<ShowUserProfile>(() => new ShowUserProfile());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShowUserProfile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 52 picks this message from the EntityReflection message list and must match its
      // position there.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowUserProfile() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowUserProfile(ShowUserProfile other) : this() {
      // Both fields are value types, so this copy is fully independent of other.
      userID_ = other.userID_;
      showUserId_ = other.showUserId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowUserProfile Clone() {
      return new ShowUserProfile(this);
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 1;
    private int userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>Field number for the "ShowUserId" field.</summary>
    public const int ShowUserIdFieldNumber = 2;
    private int showUserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowUserId {
      get { return showUserId_; }
      set {
        showUserId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShowUserProfile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShowUserProfile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (ShowUserId != other.ShowUserId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A zero id leaves the hash unchanged, so with both ids at 0 the hash is 1.
      int hash = 1;
      if (UserID != 0) hash ^= UserID.GetHashCode();
      if (ShowUserId != 0) hash ^= ShowUserId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserID);
      }
      if (ShowUserId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShowUserId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserID);
      }
      if (ShowUserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowUserId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShowUserProfile other) {
      if (other == null) {
        return;
      }
      if (other.UserID != 0) {
        UserID = other.UserID;
      }
      if (other.ShowUserId != 0) {
        ShowUserId = other.ShowUserId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input. A repeated field overwrites the
      // earlier value, and unrecognised tags are skipped by SkipLastField.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt32();
            break;
          }
          case 16: {
            ShowUserId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
