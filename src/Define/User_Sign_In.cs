/*
 * Holds a user id, a 64-bit Coin amount and a success flag as a protobuf message, with binary
 * encoding, decoding, merging and value equality. WriteTo writes the non-default fields in
 * field-number order, CalculateSize counts exactly those bytes, and MergeFrom(CodedInputStream)
 * reads them back through the property setters. MergeFrom(User_Sign_In) copies only the fields
 * that are set in another instance.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class User_Sign_In : pb::IMessage<User_Sign_In> {
    private static readonly pb::MessageParser<User_Sign_In> _parser = new pb::MessageParser<User_Sign_In>(() => new User_Sign_In());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<User_Sign_In> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 46 in the file descriptor's message list; reordering that list would change which
      // schema this returns.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public User_Sign_In() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public User_Sign_In(User_Sign_In other) : this() {
      userId_ = other.userId_;
      coin_ = other.coin_;
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public User_Sign_In Clone() {
      return new User_Sign_In(this);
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

    /// <summary>Field number for the "Coin" field.</summary>
    public const int CoinFieldNumber = 2;
    /// <summary>
    /// Coin is a long, unlike the int UserId, and uses int64 varint encoding on the wire.
    /// </summary>
    private long coin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Coin {
      get { return coin_; }
      set {
        coin_ = value;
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
      return Equals(other as User_Sign_In);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(User_Sign_In other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (Coin != other.Coin) return false;
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seed of 1 XORed with the hashes of the non-default fields; a default message hashes to 1.
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (Coin != 0L) hash ^= Coin.GetHashCode();
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). Zero, 0L and false are
      // omitted, so an all-default message encodes to zero bytes.
      if (UserId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (Coin != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Coin);
      }
      if (IsSuccess != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSuccess);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: UserId = 1, Coin = 200, IsSuccess = true gives (1+1) + (1+2) + (1+1) = 7 bytes;
      // 200 needs two varint bytes because it is above 127.
      int size = 0;
      if (UserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (Coin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Coin);
      }
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(User_Sign_In other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      // Only non-default values overwrite, so a merge cannot reset Coin to 0 or IsSuccess to
      // false.
      if (other.Coin != 0L) {
        Coin = other.Coin;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0. Unknown tags fall through to SkipLastField and are not kept,
      // and a repeated tag leaves the last value read.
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
            Coin = input.ReadInt64();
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
