/*
 * Stores a feedback record as a Protocol Buffers message and converts it to and from the binary
 * wire format. The record holds an int user id, five strings (UserName, Message and Img1 to Img3)
 * and a bool IsSuccess. Parsing fills a fresh instance through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize visit the fields in the same order and skip defaults (0, "" or false)
 * identically. Equality, hashing and merging also treat those defaults as unset.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class FeedBack : pb::IMessage<FeedBack> {
    /// <summary>
    /// The shared static parser builds a new FeedBack for each parse, so results never alias one
    /// another.
    /// </summary>
    private static readonly pb::MessageParser<FeedBack> _parser = new pb::MessageParser<FeedBack>(() => new FeedBack());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FeedBack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position 55 in the EntityReflection message list, and that
      // index must match the list's order to resolve to this type.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FeedBack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FeedBack(FeedBack other) : this() {
      // Copying the references is enough because every field is either a value type or an
      // immutable string.
      userId_ = other.userId_;
      userName_ = other.userName_;
      message_ = other.message_;
      img1_ = other.img1_;
      img2_ = other.img2_;
      img3_ = other.img3_;
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FeedBack Clone() {
      // Clone relies on the copy constructor, so any new field must be copied there as well.
      return new FeedBack(this);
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

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 2;
    /// <summary>
    /// String fields start at "" and the setters reject null, so later code can read .Length
    /// without checking for null.
    /// </summary>
    private string userName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserName {
      get { return userName_; }
      set {
        // Assigning null throws ArgumentNullException here; assign "" to clear the name.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 3;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Img1" field.</summary>
    public const int Img1FieldNumber = 4;
    private string img1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Img1 {
      get { return img1_; }
      set {
        img1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Img2" field.</summary>
    public const int Img2FieldNumber = 5;
    private string img2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Img2 {
      get { return img2_; }
      set {
        img2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Img3" field.</summary>
    public const int Img3FieldNumber = 6;
    private string img3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Img3 {
      get { return img3_; }
      set {
        img3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 7;
    /// <summary>
    /// False is the default and is never serialized, so a false IsSuccess and an absent one look
    /// the same on the wire.
    /// </summary>
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of any other type become null through the as-cast and so compare unequal.
      return Equals(other as FeedBack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FeedBack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one in field order, and the first mismatch returns false;
      // strings compare by content.
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (Message != other.Message) return false;
      if (Img1 != other.Img1) return false;
      if (Img2 != other.Img2) return false;
      if (Img3 != other.Img3) return false;
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field's hash, so instances that Equals
      // treats as equal always hash alike.
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (UserName.Length != 0) hash ^= UserName.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (Img1.Length != 0) hash ^= Img1.GetHashCode();
      if (Img2.Length != 0) hash ^= Img2.GetHashCode();
      if (Img3.Length != 0) hash ^= Img3.GetHashCode();
      // The comparison against false mirrors the zero and empty checks: only a true flag
      // contributes.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // UserId uses tag 8, which is field 1 shifted left by 3, plus wire type 0 (varint). The
      // string fields use wire type 2, for example UserName is 2<<3 | 2 = 18.
      if (UserId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (UserName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(UserName);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Message);
      }
      if (Img1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Img1);
      }
      if (Img2.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Img2);
      }
      if (Img3.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Img3);
      }
      if (IsSuccess != false) {
        // Tag 56 is field 7 shifted left by 3, plus wire type 0; the bool is written as a one-byte
        // varint.
        output.WriteRawTag(56);
        output.WriteBool(IsSuccess);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        // Each tag costs one byte because every field number is below 16. A UserId of 300 adds 1 +
        // 2 = 3, since 300 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (UserName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (Img1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Img1);
      }
      if (Img2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Img2);
      }
      if (Img3.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Img3);
      }
      if (IsSuccess != false) {
        // A true bool always costs exactly the tag byte plus one value byte, so no size call is
        // needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FeedBack other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge cannot turn IsSuccess back to false
      // or clear a string.
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.UserName.Length != 0) {
        UserName = other.UserName;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.Img1.Length != 0) {
        Img1 = other.Img1;
      }
      if (other.Img2.Length != 0) {
        Img2 = other.Img2;
      }
      if (other.Img3.Length != 0) {
        Img3 = other.Img3;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until ReadTag returns 0 at the end of input, and a repeated field keeps the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number paired with another wire type, are
            // skipped and discarded rather than stored.
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 18: {
            UserName = input.ReadString();
            break;
          }
          case 26: {
            Message = input.ReadString();
            break;
          }
          case 34: {
            Img1 = input.ReadString();
            break;
          }
          case 42: {
            Img2 = input.ReadString();
            break;
          }
          case 50: {
            Img3 = input.ReadString();
            break;
          }
          case 56: {
            IsSuccess = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
