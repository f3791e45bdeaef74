/*
 * Carries an int32 at field 1, an int64 at field 2 and an int32 at field 3, and moves them to and
 * from protobuf binary format. The int64 sits at field 2 here, whereas GetMoneyInfo puts its int64
 * at field 3, so the two byte layouts are not interchangeable. Zero means unset for every field:
 * it is not written, not merged and not hashed. The static Parser creates an empty instance and
 * fills it through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class OverPlayerCoin : pb::IMessage<OverPlayerCoin> {
    private static readonly pb::MessageParser<OverPlayerCoin> _parser = new pb::MessageParser<OverPlayerCoin>(() => new OverPlayerCoin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OverPlayerCoin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 into the EntityTexasReflection descriptor's message types. It must follow that
      // list's order or reflection describes another message.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OverPlayerCoin() {
    }

    /// <summary>
    /// All three fields are value types, so copying them field by field gives an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OverPlayerCoin(OverPlayerCoin other) : this() {
      playerId_ = other.playerId_;
      coin_ = other.coin_;
      playerChairId_ = other.playerChairId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OverPlayerCoin Clone() {
      return new OverPlayerCoin(this);
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "Coin" field.</summary>
    public const int CoinFieldNumber = 2;
    private long coin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Coin {
      get { return coin_; }
      set {
        coin_ = value;
      }
    }

    /// <summary>Field number for the "PlayerChairId" field.</summary>
    public const int PlayerChairIdFieldNumber = 3;
    private int playerChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerChairId {
      get { return playerChairId_; }
      set {
        playerChairId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OverPlayerCoin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OverPlayerCoin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (Coin != other.Coin) return false;
      if (PlayerChairId != other.PlayerChairId) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field. Because XOR is order-free, messages whose field
    /// values are swapped can hash alike, but Equals still tells them apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (Coin != 0L) hash ^= Coin.GetHashCode();
      if (PlayerChairId != 0) hash ^= PlayerChairId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0. Coin is written with WriteInt64
    /// and takes up to 10 bytes. Zero fields are left out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      if (Coin != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Coin);
      }
      if (PlayerChairId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerChairId);
      }
    }

    /// <summary>
    /// Must agree with WriteTo. Example: PlayerId 2, Coin 1000, PlayerChairId 3 gives (1 + 1) + (1
    /// + 2) + (1 + 1) = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (Coin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Coin);
      }
      if (PlayerChairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerChairId);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero fields from other, so zeros there never overwrite values here. A null
    /// other is a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OverPlayerCoin other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.Coin != 0L) {
        Coin = other.Coin;
      }
      if (other.PlayerChairId != 0) {
        PlayerChairId = other.PlayerChairId;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. The last occurrence of a field wins, and tags outside 8, 16
    /// and 24, including a field sent with a different wire type, are skipped and lost.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 16: {
            Coin = input.ReadInt64();
            break;
          }
          case 24: {
            PlayerChairId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
