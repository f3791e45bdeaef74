/*
 * Carries the reply to a fast login as a protobuf message of eight fields: two sub-messages
 * (UserInfo, PayConfig), a repeated GameListInfo list, three strings and two int32 values. Parser
 * and MergeFrom(CodedInputStream) fill it from bytes, while WriteTo and CalculateSize must emit
 * and count exactly the same fields so the computed length matches the bytes. Scalars follow
 * proto3 defaults: an empty string or 0 counts as unset, so it is neither written nor merged over
 * a set value. Sub-messages stay null until a read or merge creates them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {
  /// <summary>
  /// 游戏登录结果 登录
  /// </summary>
  public sealed class ReplyFastLoginInfo : pb::IMessage<ReplyFastLoginInfo> {
    private static readonly pb::MessageParser<ReplyFastLoginInfo> _parser = new pb::MessageParser<ReplyFastLoginInfo>(() => new ReplyFastLoginInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReplyFastLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken from index 14 of EntityReflection's message types, so reordering
      // that list changes what this returns.
      get { return EntityReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyFastLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyFastLoginInfo(ReplyFastLoginInfo other) : this() {
      // Sub-messages are cloned so the copy does not share them; a null one stays null rather than
      // becoming an empty message.
      UserInfo = other.userInfo_ != null ? other.UserInfo.Clone() : null;
      gameListInfo_ = other.gameListInfo_.Clone();
      // Strings are immutable, so sharing the reference is enough.
      errorVersionMessage_ = other.errorVersionMessage_;
      gameDBVersion_ = other.gameDBVersion_;
      PayConfig = other.payConfig_ != null ? other.PayConfig.Clone() : null;
      platfromId_ = other.platfromId_;
      token_ = other.token_;
      loginError_ = other.loginError_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplyFastLoginInfo Clone() {
      return new ReplyFastLoginInfo(this);
    }

    /// <summary>Field number for the "UserInfo" field.</summary>
    public const int UserInfoFieldNumber = 1;
    /// <summary>
    /// Null means absent: WriteTo skips field 1, and Equals treats two nulls as equal.
    /// </summary>
    private global::Define.UserInfo userInfo_;
    /// <summary>
    ///用户消息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Define.UserInfo UserInfo {
      get { return userInfo_; }
      set {
        userInfo_ = value;
      }
    }

    /// <summary>Field number for the "GameListInfo" field.</summary>
    public const int GameListInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 (2 &lt;&lt; 3 | 2), one length-prefixed GameListInfo per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Define.GameListInfo> _repeated_gameListInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Define.GameListInfo.Parser);
    private readonly pbc::RepeatedField<global::Define.GameListInfo> gameListInfo_ = new pbc::RepeatedField<global::Define.GameListInfo>();
    /// <summary>
    ///游戏信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Define.GameListInfo> GameListInfo {
      get { return gameListInfo_; }
    }

    /// <summary>Field number for the "ErrorVersionMessage" field.</summary>
    public const int ErrorVersionMessageFieldNumber = 3;
    private string errorVersionMessage_ = "";
    /// <summary>
    ///维护内容
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrorVersionMessage {
      get { return errorVersionMessage_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so this string is never null and the
        // Length checks in WriteTo, CalculateSize and MergeFrom cannot hit a null.
        errorVersionMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GameDBVersion" field.</summary>
    public const int GameDBVersionFieldNumber = 4;
    private string gameDBVersion_ = "";
    /// <summary>
    ///数据库描述版本
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameDBVersion {
      get { return gameDBVersion_; }
      set {
        gameDBVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PayConfig" field.</summary>
    public const int PayConfigFieldNumber = 5;
    /// <summary>
    /// Like userInfo_, null means the field is absent on the wire.
    /// </summary>
    private global::Define.PayConfig payConfig_;
    /// <summary>
    ///支付配置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Define.PayConfig PayConfig {
      get { return payConfig_; }
      set {
        payConfig_ = value;
      }
    }

    /// <summary>Field number for the "PlatfromId" field.</summary>
    public const int PlatfromIdFieldNumber = 6;
    /// <summary>
    /// Written as a varint under tag 48 (6 &lt;&lt; 3 | 0); 0 is never written.
    /// </summary>
    private int platfromId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlatfromId {
      get { return platfromId_; }
      set {
        platfromId_ = value;
      }
    }

    /// <summary>Field number for the "Token" field.</summary>
    public const int TokenFieldNumber = 7;
    private string token_ = "";
    /// <summary>
    ///token认证
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LoginError" field.</summary>
    public const int LoginErrorFieldNumber = 8;
    /// <summary>
    /// 0 is the unset value; a nonzero value goes out under tag 64. A negative value takes 10
    /// bytes, since int32 is sign-extended to 64 bits in a varint.
    /// </summary>
    private int loginError_;
    /// <summary>
    ///登录错误信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginError {
      get { return loginError_; }
      set {
        loginError_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReplyFastLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReplyFastLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: both null are equal, one null is not, otherwise
      // the sub-message's own Equals decides.
      if (!object.Equals(UserInfo, other.UserInfo)) return false;
      if(!gameListInfo_.Equals(other.gameListInfo_)) return false;
      if (ErrorVersionMessage != other.ErrorVersionMessage) return false;
      if (GameDBVersion != other.GameDBVersion) return false;
      if (!object.Equals(PayConfig, other.PayConfig)) return false;
      if (PlatfromId != other.PlatfromId) return false;
      if (Token != other.Token) return false;
      if (LoginError != other.LoginError) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields feed the hash, mirroring WriteTo, so equal messages hash alike;
      // with every field at its default the result is 1 XOR the empty list's hash.
      if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
      hash ^= gameListInfo_.GetHashCode();
      if (ErrorVersionMessage.Length != 0) hash ^= ErrorVersionMessage.GetHashCode();
      if (GameDBVersion.Length != 0) hash ^= GameDBVersion.GetHashCode();
      if (payConfig_ != null) hash ^= PayConfig.GetHashCode();
      if (PlatfromId != 0) hash ^= PlatfromId.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (LoginError != 0) hash ^= LoginError.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, each led by its raw tag byte (field << 3 | wire
      // type), e.g. 26 = 3 << 3 | 2 for the string ErrorVersionMessage.
      if (userInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(UserInfo);
      }
      gameListInfo_.WriteTo(output, _repeated_gameListInfo_codec);
      if (ErrorVersionMessage.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ErrorVersionMessage);
      }
      if (GameDBVersion.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GameDBVersion);
      }
      if (payConfig_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PayConfig);
      }
      if (PlatfromId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(PlatfromId);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Token);
      }
      if (LoginError != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(LoginError);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (userInfo_ != null) {
        // The 1 is the tag byte; every tag here is below 128, so it fits in one varint byte.
        // ComputeMessageSize adds the body length plus its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      size += gameListInfo_.CalculateSize(_repeated_gameListInfo_codec);
      if (ErrorVersionMessage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorVersionMessage);
      }
      if (GameDBVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameDBVersion);
      }
      if (payConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PayConfig);
      }
      if (PlatfromId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlatfromId);
      }
      if (Token.Length != 0) {
        // Example: Token "abc" counts 1 tag + 1 length + 3 bytes = 5; PlatfromId 300 counts 1 + 2
        // = 3.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (LoginError != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginError);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReplyFastLoginInfo other) {
      if (other == null) {
        return;
      }
      // Sub-messages are merged field by field into the existing one, not replaced; an empty one
      // is created first when this side has none.
      if (other.userInfo_ != null) {
        if (userInfo_ == null) {
          userInfo_ = new global::Define.UserInfo();
        }
        UserInfo.MergeFrom(other.UserInfo);
      }
      // The other list's entries are appended, so merging the same reply twice doubles the game
      // list.
      gameListInfo_.Add(other.gameListInfo_);
      // Only non-empty strings and nonzero ints overwrite, so a merge cannot reset a set field
      // back to empty or 0.
      if (other.ErrorVersionMessage.Length != 0) {
        ErrorVersionMessage = other.ErrorVersionMessage;
      }
      if (other.GameDBVersion.Length != 0) {
        GameDBVersion = other.GameDBVersion;
      }
      if (other.payConfig_ != null) {
        if (payConfig_ == null) {
          payConfig_ = new global::Define.PayConfig();
        }
        PayConfig.MergeFrom(other.PayConfig);
      }
      if (other.PlatfromId != 0) {
        PlatfromId = other.PlatfromId;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.LoginError != 0) {
        LoginError = other.LoginError;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input is exhausted, ending the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped and so do not survive a round trip. This
            // includes a known field number with an unexpected wire type, since its tag matches no
            // case.
            input.SkipLastField();
            break;
          case 10: {
            if (userInfo_ == null) {
              userInfo_ = new global::Define.UserInfo();
            }
            // ReadMessage merges into the existing instance, so a field 1 seen twice combines both
            // occurrences instead of keeping only the last.
            input.ReadMessage(userInfo_);
            break;
          }
          case 18: {
            // Each run of field 2 in the input is appended to the list.
            gameListInfo_.AddEntriesFrom(input, _repeated_gameListInfo_codec);
            break;
          }
          case 26: {
            // A later occurrence of a scalar field overwrites an earlier one, so the last value
            // wins.
            ErrorVersionMessage = input.ReadString();
            break;
          }
          case 34: {
            GameDBVersion = input.ReadString();
            break;
          }
          case 42: {
            if (payConfig_ == null) {
              payConfig_ = new global::Define.PayConfig();
            }
            input.ReadMessage(payConfig_);
            break;
          }
          case 48: {
            PlatfromId = input.ReadInt32();
            break;
          }
          case 58: {
            Token = input.ReadString();
            break;
          }
          case 64: {
            LoginError = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
