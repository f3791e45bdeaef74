/*
 * Carries one result as a protobuf message of two 64-bit amounts, a 32-bit count and two strings,
 * and converts it to and from the wire format. The string properties reject null, so every method
 * can read Length without a null check. WriteTo, CalculateSize and both MergeFrom overloads skip a
 * field when it holds its default, zero or empty, so such a field is neither sent nor able to
 * overwrite a value during a merge. The message is the second in EntityTigerReflection's
 * descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameTiger {

  public sealed class WinInfo : pb::IMessage<WinInfo> {
    private static readonly pb::MessageParser<WinInfo> _parser = new pb::MessageParser<WinInfo>(() => new WinInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WinInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must stay in step with WinInfo's place in EntityTigerReflection's type list.
      get { return global::GameTiger.EntityTigerReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WinInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WinInfo(WinInfo other) : this() {
      // Strings are immutable, so copying the references gives an independent clone.
      userCoin_ = other.userCoin_;
      winLoseMoney_ = other.winLoseMoney_;
      winFreeNum_ = other.winFreeNum_;
      winXian_ = other.winXian_;
      tuAn_ = other.tuAn_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WinInfo Clone() {
      return new WinInfo(this);
    }

    /// <summary>Field number for the "UserCoin" field.</summary>
    public const int UserCoinFieldNumber = 1;
    private long userCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserCoin {
      get { return userCoin_; }
      set {
        userCoin_ = value;
      }
    }

    /// <summary>Field number for the "WinLoseMoney" field.</summary>
    public const int WinLoseMoneyFieldNumber = 2;
    private long winLoseMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WinLoseMoney {
      get { return winLoseMoney_; }
      set {
        winLoseMoney_ = value;
      }
    }

    /// <summary>Field number for the "WinFreeNum" field.</summary>
    public const int WinFreeNumFieldNumber = 3;
    private int winFreeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinFreeNum {
      get { return winFreeNum_; }
      set {
        winFreeNum_ = value;
      }
    }

    /// <summary>Field number for the "WinXian" field.</summary>
    public const int WinXianFieldNumber = 4;
    /// <summary>
    /// Starts empty rather than null; the Length checks below rely on that.
    /// </summary>
    private string winXian_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WinXian {
      get { return winXian_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null fails instead of
        // storing it.
        winXian_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TuAn" field.</summary>
    public const int TuAnFieldNumber = 5;
    private string tuAn_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TuAn {
      get { return tuAn_; }
      set {
        tuAn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WinInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WinInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserCoin != other.UserCoin) return false;
      if (WinLoseMoney != other.WinLoseMoney) return false;
      if (WinFreeNum != other.WinFreeNum) return false;
      // Strings compare by content with the string != operator, not by reference.
      if (WinXian != other.WinXian) return false;
      if (TuAn != other.TuAn) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR from a seed of 1 over the non-default fields; the order of the fields does not change
      // the result.
      if (UserCoin != 0L) hash ^= UserCoin.GetHashCode();
      if (WinLoseMoney != 0L) hash ^= WinLoseMoney.GetHashCode();
      if (WinFreeNum != 0) hash ^= WinFreeNum.GetHashCode();
      // An empty string adds nothing to the hash, matching how it is left out of the encoding.
      if (WinXian.Length != 0) hash ^= WinXian.GetHashCode();
      if (TuAn.Length != 0) hash ^= TuAn.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserCoin != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserCoin);
      }
      if (WinLoseMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(WinLoseMoney);
      }
      if (WinFreeNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WinFreeNum);
      }
      if (WinXian.Length != 0) {
        // Tag 34 is field 4 with wire type 2, length-delimited: (4 << 3) | 2; tag 42 is field 5
        // the same way.
        output.WriteRawTag(34);
        output.WriteString(WinXian);
      }
      if (TuAn.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TuAn);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserCoin != 0L) {
        // Each field costs one tag byte plus its value; a negative WinLoseMoney such as -1 takes
        // the full 10-byte varint, so 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserCoin);
      }
      if (WinLoseMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WinLoseMoney);
      }
      if (WinFreeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinFreeNum);
      }
      if (WinXian.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: a 3-character ASCII
        // string gives 1 + 3 = 4, then 1 more for the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WinXian);
      }
      if (TuAn.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TuAn);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WinInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.UserCoin != 0L) {
        UserCoin = other.UserCoin;
      }
      if (other.WinLoseMoney != 0L) {
        WinLoseMoney = other.WinLoseMoney;
      }
      if (other.WinFreeNum != 0) {
        WinFreeNum = other.WinFreeNum;
      }
      // An empty string in the source never clears a set value here.
      if (other.WinXian.Length != 0) {
        WinXian = other.WinXian;
      }
      if (other.TuAn.Length != 0) {
        TuAn = other.TuAn;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; unknown tags go to SkipLastField so
      // input with extra fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserCoin = input.ReadInt64();
            break;
          }
          case 16: {
            WinLoseMoney = input.ReadInt64();
            break;
          }
          case 24: {
            WinFreeNum = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString goes through the setter, so the not-null rule holds for parsed values
            // too.
            WinXian = input.ReadString();
            break;
          }
          case 42: {
            TuAn = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
