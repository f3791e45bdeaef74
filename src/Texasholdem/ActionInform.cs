/*
 * Defines ActionInform, a protobuf message with five numeric fields, and converts it to and from
 * the protobuf wire format. Parser gives each parse an empty instance, which
 * MergeFrom(CodedInputStream) fills in. WriteTo writes only the non-zero fields, and CalculateSize
 * must count exactly the bytes that WriteTo emits. Equals compares all five values. WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(ActionInform) all treat zero as unset, so a zero field
 * is never written, never copied by a merge and never mixed into the hash.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {
#region Messages
public sealed class ActionInform : pb::IMessage<ActionInform> {
  /// <summary>
  /// The factory gives each parse a fresh instance, so every parsed message starts with all five
  /// fields at zero before its input is merged in.
  /// </summary>
  private static readonly pb::MessageParser<ActionInform> _parser = new pb::MessageParser<ActionInform>(() => new ActionInform());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionInform() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionInform(ActionInform other) : this() {
    // All five fields are value types, so the copy shares no state with other; Clone depends on
    // this for an independent duplicate.
    actionPlayer_ = other.actionPlayer_;
    betMin_ = other.betMin_;
    betMax_ = other.betMax_;
    actionChairId_ = other.actionChairId_;
    minAddCoin_ = other.minAddCoin_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ActionInform> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position, so 5 must match this message's place in the message
    // list of EntityTexasReflection.Descriptor.
    get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionInform Clone() {
    return new ActionInform(this);
  }

  public const int ActionPlayerFieldNumber = 1;
  private int actionPlayer_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActionPlayer {
    get { return actionPlayer_; }
    set {
      actionPlayer_ = value;
    }
  }

  public const int BetMinFieldNumber = 2;
  private long betMin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long BetMin {
    get { return betMin_; }
    set {
      betMin_ = value;
    }
  }

  public const int BetMaxFieldNumber = 3;
  private long betMax_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long BetMax {
    get { return betMax_; }
    set {
      betMax_ = value;
    }
  }

  public const int ActionChairIdFieldNumber = 4;
  private int actionChairId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ActionChairId {
    get { return actionChairId_; }
    set {
      actionChairId_ = value;
    }
  }

  public const int MinAddCoinFieldNumber = 5;
  private long minAddCoin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long MinAddCoin {
    get { return minAddCoin_; }
    set {
      minAddCoin_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ActionInform);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ActionInform other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ActionPlayer != other.ActionPlayer) return false;
    if (BetMin != other.BetMin) return false;
    if (BetMax != other.BetMax) return false;
    if (ActionChairId != other.ActionChairId) return false;
    if (MinAddCoin != other.MinAddCoin) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starting at 1 and mixing in only non-zero fields means a message left at all defaults hashes
    // to 1. Equal messages have equal fields, so they still hash alike.
    int hash = 1;
    if (ActionPlayer != 0) hash ^= ActionPlayer.GetHashCode();
    if (BetMin != 0L) hash ^= BetMin.GetHashCode();
    if (BetMax != 0L) hash ^= BetMax.GetHashCode();
    if (ActionChairId != 0) hash ^= ActionChairId.GetHashCode();
    if (MinAddCoin != 0L) hash ^= MinAddCoin.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ActionPlayer != 0) {
      // A tag is the field number shifted left three bits, ORed with wire type 0 (varint). Field 1
      // gives 8 and field 5 gives 40, so each tag fits in one byte.
      output.WriteRawTag(8);
      output.WriteInt32(ActionPlayer);
    }
    if (BetMin != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(BetMin);
    }
    if (BetMax != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(BetMax);
    }
    if (ActionChairId != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(ActionChairId);
    }
    if (MinAddCoin != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(MinAddCoin);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors WriteTo: each non-zero field costs one tag byte plus its varint length. For example,
    // BetMin 300 takes two varint bytes, adding 3. A negative ActionPlayer is sign-extended to ten
    // bytes, adding 11.
    int size = 0;
    if (ActionPlayer != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionPlayer);
    }
    if (BetMin != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMin);
    }
    if (BetMax != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMax);
    }
    if (ActionChairId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionChairId);
    }
    if (MinAddCoin != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinAddCoin);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ActionInform other) {
    // A null source leaves this message unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so a merge can never reset a field of this message back to
    // zero.
    if (other.ActionPlayer != 0) {
      ActionPlayer = other.ActionPlayer;
    }
    if (other.BetMin != 0L) {
      BetMin = other.BetMin;
    }
    if (other.BetMax != 0L) {
      BetMax = other.BetMax;
    }
    if (other.ActionChairId != 0) {
      ActionChairId = other.ActionChairId;
    }
    if (other.MinAddCoin != 0L) {
      MinAddCoin = other.MinAddCoin;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. If a field number appears twice,
    // the later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any other tag, including a known field number sent with a different wire type, is
          // skipped and its data is not kept.
          input.SkipLastField();
          break;
        case 8: {
          ActionPlayer = input.ReadInt32();
          break;
        }
        case 16: {
          BetMin = input.ReadInt64();
          break;
        }
        case 24: {
          BetMax = input.ReadInt64();
          break;
        }
        case 32: {
          ActionChairId = input.ReadInt32();
          break;
        }
        case 40: {
          MinAddCoin = input.ReadInt64();
          break;
        }
      }
    }
  }
}
#endregion
}
