/*
 * Carries a user id, a Sign string and a success flag as a protobuf message and converts it to and
 * from the protobuf binary format. WriteTo writes only non-default fields in field-number order,
 * CalculateSize counts the same bytes, and MergeFrom(CodedInputStream) reads them back, skipping
 * tags it does not know. Equals compares all three fields, while MergeFrom(UpdateUserSign) copies
 * only the fields that are set in the source.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class UpdateUserSign : pb::IMessage<UpdateUserSign> {
    private static readonly pb::MessageParser<UpdateUserSign> _parser = new pb::MessageParser<UpdateUserSign>(() => new UpdateUserSign());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpdateUserSign> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 54 in the file descriptor's message list; it has to match that list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateUserSign() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateUserSign(UpdateUserSign other) : this() {
      // Field-wise copy; the Sign string is shared, which is harmless since strings are immutable.
      userID_ = other.userID_;
      sign_ = other.sign_;
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateUserSign Clone() {
      return new UpdateUserSign(this);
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

    /// <summary>Field number for the "Sign" field.</summary>
    public const int SignFieldNumber = 2;
    private string sign_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sign {
      get { return sign_; }
      set {
        // Null is refused with ArgumentNullException; an empty Sign counts as unset and is not
        // sent.
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 3;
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
      return Equals(other as UpdateUserSign);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpdateUserSign other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (Sign != other.Sign) return false;
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-default field hashes over a seed of 1, so a default message hashes to 1 and
      // equal messages always hash alike.
      int hash = 1;
      if (UserID != 0) hash ^= UserID.GetHashCode();
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, 18 is field 2 length-delimited (2<<3|2), and 24 is field 3
      // as a varint. UserID = 0, Sign = "" and IsSuccess = false together produce no bytes at all.
      if (UserID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserID);
      }
      if (Sign.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Sign);
      }
      if (IsSuccess != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSuccess);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to match WriteTo's output. Example: UserID = 7, Sign = "ok", IsSuccess = true gives
      // (1+1) + (1+1+2) + (1+1) = 8 bytes.
      int size = 0;
      if (UserID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserID);
      }
      if (Sign.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      }
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpdateUserSign other) {
      if (other == null) {
        return;
      }
      // Zero, empty or false values in the source never overwrite, so a merge cannot set IsSuccess
      // back to false.
      if (other.UserID != 0) {
        UserID = other.UserID;
      }
      if (other.Sign.Length != 0) {
        Sign = other.Sign;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; if a tag repeats, the last value read
      // is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped without being kept, so they are gone after
            // re-encoding.
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt32();
            break;
          }
          case 18: {
            Sign = input.ReadString();
            break;
          }
          case 24: {
            IsSuccess = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
