/*
 * Defines three Protocol Buffers message classes in Define that carry table player data. The first
 * is a ranked player listing with three UserInfo lists and three integer ranks. The second is a
 * plain list of UserInfo. The third is a sit-down notice with one nested UserInfo and four
 * integers. Each class has a static parser, a descriptor looked up by position in
 * EntityReflection, copy and Clone, value equality and hashing, WriteTo with a matching
 * CalculateSize, and two MergeFrom overloads that read from another instance or from a coded
 * stream. Zero integers and null nested messages are left off the wire, and list fields are
 * appended on every merge rather than replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

#region Messages
//玩家列表
public sealed class CurTablePlayerInfoList : pb::IMessage<CurTablePlayerInfoList> {
  /// <summary>
  /// The parser creates each instance through this factory and then fills it with
  /// MergeFrom(CodedInputStream), so parsing always starts from empty lists and zero ranks.
  /// </summary>
  private static readonly pb::MessageParser<CurTablePlayerInfoList> _parser = new pb::MessageParser<CurTablePlayerInfoList>(() => new CurTablePlayerInfoList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CurTablePlayerInfoList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 27 is this type's position in the message list of EntityReflection's file descriptor;
    // it must stay in step with that list, or reflection and JSON formatting would describe the
    // wrong type.
    get { return global::Define.EntityReflection.Descriptor.MessageTypes[27]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CurTablePlayerInfoList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CurTablePlayerInfoList(CurTablePlayerInfoList other) : this() {
    // Each list is cloned so the copy owns separate RepeatedField instances, and the UserInfo
    // elements are cloned with them; the readonly list fields can only be assigned here, inside a
    // constructor.
    userInfo_ = other.userInfo_.Clone();
    pointList_ = other.pointList_.Clone();
    winList_ = other.winList_.Clone();
    // Ranks are plain ints and copy by value.
    coinRank_ = other.coinRank_;
    pointRank_ = other.pointRank_;
    winRank_ = other.winRank_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CurTablePlayerInfoList Clone() {
    return new CurTablePlayerInfoList(this);
  }

  /// <summary>Field number for the "userInfo" field.</summary>
  public const int UserInfoFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2. Each UserInfo is
  /// written as its own tagged entry, and MergeFrom(CodedInputStream) must switch on the same
  /// value.
  /// </summary>
  private static readonly pb::FieldCodec<global::Define.UserInfo> _repeated_userInfo_codec
      = pb::FieldCodec.ForMessage(10, global::Define.UserInfo.Parser);
  /// <summary>
  /// Readonly and never null: callers add, remove or clear entries through the property but cannot
  /// swap the list out.
  /// </summary>
  private readonly pbc::RepeatedField<global::Define.UserInfo> userInfo_ = new pbc::RepeatedField<global::Define.UserInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Define.UserInfo> UserInfo {
    get { return userInfo_; }
  }

  /// <summary>Field number for the "pointList" field.</summary>
  public const int PointListFieldNumber = 2;
  /// <summary>
  /// Tag 18 = (2 &lt;&lt; 3) | 2, field 2 length-delimited.
  /// </summary>
  private static readonly pb::FieldCodec<global::Define.UserInfo> _repeated_pointList_codec
      = pb::FieldCodec.ForMessage(18, global::Define.UserInfo.Parser);
  private readonly pbc::RepeatedField<global::Define.UserInfo> pointList_ = new pbc::RepeatedField<global::Define.UserInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Define.UserInfo> PointList {
    get { return pointList_; }
  }

  /// <summary>Field number for the "winList" field.</summary>
  public const int WinListFieldNumber = 3;
  /// <summary>
  /// Tag 26 = (3 &lt;&lt; 3) | 2, field 3 length-delimited.
  /// </summary>
  private static readonly pb::FieldCodec<global::Define.UserInfo> _repeated_winList_codec
      = pb::FieldCodec.ForMessage(26, global::Define.UserInfo.Parser);
  private readonly pbc::RepeatedField<global::Define.UserInfo> winList_ = new pbc::RepeatedField<global::Define.UserInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Define.UserInfo> WinList {
    get { return winList_; }
  }

  /// <summary>Field number for the "coinRank" field.</summary>
  public const int CoinRankFieldNumber = 4;
  /// <summary>
  /// Sent as a varint under tag 32 = (4 &lt;&lt; 3) | 0; a rank of 0 is never written, so a
  /// receiver cannot tell 0 apart from not set.
  /// </summary>
  private int coinRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CoinRank {
    get { return coinRank_; }
    set {
      coinRank_ = value;
    }
  }

  /// <summary>Field number for the "pointRank" field.</summary>
  public const int PointRankFieldNumber = 5;
  private int pointRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PointRank {
    get { return pointRank_; }
    set {
      pointRank_ = value;
    }
  }

  /// <summary>Field number for the "winRank" field.</summary>
  public const int WinRankFieldNumber = 6;
  private int winRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WinRank {
    get { return winRank_; }
    set {
      winRank_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CurTablePlayerInfoList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CurTablePlayerInfoList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField.Equals compares count and elements in order, so the same players in a
    // different order make two messages unequal.
    if(!userInfo_.Equals(other.userInfo_)) return false;
    if(!pointList_.Equals(other.pointList_)) return false;
    if(!winList_.Equals(other.winList_)) return false;
    if (CoinRank != other.CoinRank) return false;
    if (PointRank != other.PointRank) return false;
    if (WinRank != other.WinRank) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR makes the result independent of the order the fields are combined in; skipping zero
    // ranks still keeps equal messages hashing equal, since both sides skip them.
    int hash = 1;
    hash ^= userInfo_.GetHashCode();
    hash ^= pointList_.GetHashCode();
    hash ^= winList_.GetHashCode();
    if (CoinRank != 0) hash ^= CoinRank.GetHashCode();
    if (PointRank != 0) hash ^= PointRank.GetHashCode();
    if (WinRank != 0) hash ^= WinRank.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON through the diagnostic formatter, meant for logs rather than for
    // parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in field-number order, lists first. Google.Protobuf sizes its buffer with
    // CalculateSize before calling WriteTo, so the two methods must count exactly the same fields.
    userInfo_.WriteTo(output, _repeated_userInfo_codec);
    pointList_.WriteTo(output, _repeated_pointList_codec);
    winList_.WriteTo(output, _repeated_winList_codec);
    if (CoinRank != 0) {
      // Raw tag 32 is field 4 as a varint; WriteInt32 sign-extends negatives, so a negative rank
      // costs ten value bytes.
      output.WriteRawTag(32);
      output.WriteInt32(CoinRank);
    }
    if (PointRank != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(PointRank);
    }
    if (WinRank != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(WinRank);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += userInfo_.CalculateSize(_repeated_userInfo_codec);
    size += pointList_.CalculateSize(_repeated_pointList_codec);
    size += winList_.CalculateSize(_repeated_winList_codec);
    if (CoinRank != 0) {
      // The 1 is the single tag byte: CoinRank 300 adds 1 + 2 = 3 bytes, while a negative rank
      // adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CoinRank);
    }
    if (PointRank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PointRank);
    }
    if (WinRank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinRank);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CurTablePlayerInfoList other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Lists are concatenated: merging a message with 2 players into one with 3 gives 5, duplicates
    // included.
    userInfo_.Add(other.userInfo_);
    pointList_.Add(other.pointList_);
    winList_.Add(other.winList_);
    // Only nonzero ranks overwrite, so a merge can never reset a rank back to 0.
    if (other.CoinRank != 0) {
      CoinRank = other.CoinRank;
    }
    if (other.PointRank != 0) {
      PointRank = other.PointRank;
    }
    if (other.WinRank != 0) {
      WinRank = other.WinRank;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are read past and discarded. This includes a known field number sent with
          // another wire type, since the tag carries the wire type. No unknown-field store is
          // kept, so these values are lost if the message is written again.
          input.SkipLastField();
          break;
        case 10: {
          // Every occurrence of tag 10 appends, so entries of one list spread across the stream
          // are gathered into one list.
          userInfo_.AddEntriesFrom(input, _repeated_userInfo_codec);
          break;
        }
        case 18: {
          pointList_.AddEntriesFrom(input, _repeated_pointList_codec);
          break;
        }
        case 26: {
          winList_.AddEntriesFrom(input, _repeated_winList_codec);
          break;
        }
        case 32: {
          // A repeated scalar tag overwrites the earlier value, so the last one read wins.
          CoinRank = input.ReadInt32();
          break;
        }
        case 40: {
          PointRank = input.ReadInt32();
          break;
        }
        case 48: {
          WinRank = input.ReadInt32();
          break;
        }
      }
    }
  }

}

//桌子上的玩家列表
public sealed class TablePlayerInfoList : pb::IMessage<TablePlayerInfoList> {
  /// <summary>
  /// The factory gives the parser an empty list to fill.
  /// </summary>
  private static readonly pb::MessageParser<TablePlayerInfoList> _parser = new pb::MessageParser<TablePlayerInfoList>(() => new TablePlayerInfoList());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TablePlayerInfoList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 28 is this type's position in EntityReflection's message list, one after
    // CurTablePlayerInfoList.
    get { return global::Define.EntityReflection.Descriptor.MessageTypes[28]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TablePlayerInfoList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TablePlayerInfoList(TablePlayerInfoList other) : this() {
    // Cloning the single list keeps the copy's entries separate from the source's list.
    userInfo_ = other.userInfo_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TablePlayerInfoList Clone() {
    return new TablePlayerInfoList(this);
  }

  /// <summary>Field number for the "userInfo" field.</summary>
  public const int UserInfoFieldNumber = 1;
  private static readonly pb::FieldCodec<global::Define.UserInfo> _repeated_userInfo_codec
      = pb::FieldCodec.ForMessage(10, global::Define.UserInfo.Parser);
  private readonly pbc::RepeatedField<global::Define.UserInfo> userInfo_ = new pbc::RepeatedField<global::Define.UserInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Define.UserInfo> UserInfo {
    get { return userInfo_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as TablePlayerInfoList);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TablePlayerInfoList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The list comparison is ordered and element-wise, so equality depends on the players' order.
    if(!userInfo_.Equals(other.userInfo_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // With no scalar fields, the hash is 1 XOR the list's hash.
    hash ^= userInfo_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing, so an empty TablePlayerInfoList serializes to zero bytes.
    userInfo_.WriteTo(output, _repeated_userInfo_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += userInfo_.CalculateSize(_repeated_userInfo_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(TablePlayerInfoList other) {
    if (other == null) {
      return;
    }
    // Entries from the source are appended after the current ones; nothing is deduplicated.
    userInfo_.Add(other.userInfo_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 is skipped and dropped.
          input.SkipLastField();
          break;
        case 10: {
          userInfo_.AddEntriesFrom(input, _repeated_userInfo_codec);
          break;
        }
      }
    }
  }

}

//用户坐下
public sealed class NotifySitDown : pb::IMessage<NotifySitDown> {
  /// <summary>
  /// The factory gives the parser an instance with a null UserInfo and zero integers.
  /// </summary>
  private static readonly pb::MessageParser<NotifySitDown> _parser = new pb::MessageParser<NotifySitDown>(() => new NotifySitDown());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NotifySitDown> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 29 is this type's position in EntityReflection's message list.
    get { return global::Define.EntityReflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifySitDown() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifySitDown(NotifySitDown other) : this() {
    // UserInfo is deep-copied through its own Clone when present and left null otherwise, so the
    // copy never shares the nested message with the source.
    UserInfo = other.userInfo_ != null ? other.UserInfo.Clone() : null;
    tableID_ = other.tableID_;
    chairID_ = other.chairID_;
    userStatus_ = other.userStatus_;
    userCount_ = other.userCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifySitDown Clone() {
    return new NotifySitDown(this);
  }

  /// <summary>Field number for the "userInfo" field.</summary>
  public const int UserInfoFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: it is then not written, sized or hashed.
  /// </summary>
  private global::Define.UserInfo userInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Define.UserInfo UserInfo {
    get { return userInfo_; }
    set {
      userInfo_ = value;
    }
  }

  /// <summary>Field number for the "tableID" field.</summary>
  public const int TableIDFieldNumber = 2;
  /// <summary>
  /// Sent as a varint under tag 16 = (2 &lt;&lt; 3) | 0; 0 is not written.
  /// </summary>
  private int tableID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TableID {
    get { return tableID_; }
    set {
      tableID_ = value;
    }
  }

  /// <summary>Field number for the "chairID" field.</summary>
  public const int ChairIDFieldNumber = 3;
  /// <summary>
  /// Varint under tag 24 = (3 &lt;&lt; 3) | 0.
  /// </summary>
  private int chairID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ChairID {
    get { return chairID_; }
    set {
      chairID_ = value;
    }
  }

  /// <summary>Field number for the "userStatus" field.</summary>
  public const int UserStatusFieldNumber = 4;
  /// <summary>
  /// Varint under tag 32 = (4 &lt;&lt; 3) | 0.
  /// </summary>
  private int userStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UserStatus {
    get { return userStatus_; }
    set {
      userStatus_ = value;
    }
  }

  /// <summary>Field number for the "userCount" field.</summary>
  public const int UserCountFieldNumber = 5;
  /// <summary>
  /// Varint under tag 40 = (5 &lt;&lt; 3) | 0.
  /// </summary>
  private int userCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UserCount {
    get { return userCount_; }
    set {
      userCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NotifySitDown);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NotifySitDown other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals covers the null cases. Two null UserInfo values compare equal, and one null
    // against one set compares unequal. Otherwise UserInfo's own Equals decides.
    if (!object.Equals(UserInfo, other.UserInfo)) return false;
    if (TableID != other.TableID) return false;
    if (ChairID != other.ChairID) return false;
    if (UserStatus != other.UserStatus) return false;
    if (UserCount != other.UserCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The null check keeps an absent UserInfo from contributing to the hash.
    if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
    if (TableID != 0) hash ^= TableID.GetHashCode();
    if (ChairID != 0) hash ^= ChairID.GetHashCode();
    if (UserStatus != 0) hash ^= UserStatus.GetHashCode();
    if (UserCount != 0) hash ^= UserCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (userInfo_ != null) {
      // Tag 10 marks field 1 as length-delimited; WriteMessage writes the nested message's size
      // and then its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(UserInfo);
    }
    if (TableID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(TableID);
    }
    if (ChairID != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(ChairID);
    }
    if (UserStatus != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(UserStatus);
    }
    if (UserCount != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(UserCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (userInfo_ != null) {
      // ComputeMessageSize counts the length prefix plus the nested bytes, and the 1 adds the tag
      // byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
    }
    if (TableID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TableID);
    }
    if (ChairID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairID);
    }
    if (UserStatus != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserStatus);
    }
    if (UserCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NotifySitDown other) {
    if (other == null) {
      return;
    }
    // A present source UserInfo is merged into the local one field by field rather than replacing
    // it; a local null is first replaced by an empty UserInfo so there is something to merge into.
    if (other.userInfo_ != null) {
      if (userInfo_ == null) {
        userInfo_ = new global::Define.UserInfo();
      }
      UserInfo.MergeFrom(other.UserInfo);
    }
    // Zero integers in the source are treated as unset and never overwrite local values.
    if (other.TableID != 0) {
      TableID = other.TableID;
    }
    if (other.ChairID != 0) {
      ChairID = other.ChairID;
    }
    if (other.UserStatus != 0) {
      UserStatus = other.UserStatus;
    }
    if (other.UserCount != 0) {
      UserCount = other.UserCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // If field 1 appears more than once, later copies merge into the first, matching the
          // protobuf rule for singular message fields.
          if (userInfo_ == null) {
            userInfo_ = new global::Define.UserInfo();
          }
          input.ReadMessage(userInfo_);
          break;
        }
        case 16: {
          // A repeated scalar tag overwrites the earlier value, so the last one read wins.
          TableID = input.ReadInt32();
          break;
        }
        case 24: {
          ChairID = input.ReadInt32();
          break;
        }
        case 32: {
          UserStatus = input.ReadInt32();
          break;
        }
        case 40: {
          UserCount = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
