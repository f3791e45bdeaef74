/*
 * Holds a user or player record of 29 numbered fields as a Protocol Buffers message and converts
 * it to and from the protobuf binary format. Callers read and set the values through properties
 * backed by private fields. A field still at its default (0, false, empty string or empty list) is
 * treated as absent: WriteTo and CalculateSize skip it, GetHashCode ignores it, and
 * MergeFrom(UserInfo) never copies it. Parsing goes through Parser, which creates an empty
 * instance and fills it with MergeFrom(CodedInputStream). WriteTo and CalculateSize must count
 * exactly the same bytes, so the buffer that CalculateSize sizes holds exactly what WriteTo
 * writes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Define
{

    /// <summary>
    /// 玩家信息
    /// </summary>
    public sealed class UserInfo : pb::IMessage<UserInfo>, pb::IMessage, global::System.IEquatable<UserInfo>, pb::IDeepCloneable<UserInfo>
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public const int UserIDFieldNumber = 1;
        /// <summary>
        /// Backing store for field 1. Zero counts as "not set": WriteTo, CalculateSize, GetHashCode
        /// and MergeFrom(UserInfo) all skip it when it is 0L, so a stored 0 is never sent.
        /// </summary>
        private long userID_;
        public long UserID
        {
            get {
                return userID_;
            }
            set {
                userID_ = value;
            }
        }
        /// <summary>
        /// 昵称
        /// </summary>
        public const int NickNameFieldNumber = 2;
        /// <summary>
        /// Starts as empty rather than null, and the setter keeps it that way. This lets WriteTo,
        /// CalculateSize, GetHashCode and MergeFrom read NickName.Length without a null test. Every
        /// string field in the class follows the same rule.
        /// </summary>
        private string nickName_ = string.Empty;
        public string NickName
        {
            get {
                return nickName_;
            }
            set {
                // CheckNotNull throws ArgumentNullException when value is null and otherwise
                // returns it unchanged. A null is therefore rejected here rather than failing
                // later inside WriteTo or GetHashCode; to clear the field, assign string.Empty.
                nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>
        /// 用户头像
        /// </summary>
        public const int UserIconFieldNumber = 3;
        private string userIcon_ = string.Empty;
        public string UserIcon
        {
            get {
                return userIcon_;
            }
            set {
                userIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>
        /// 用户性别
        /// </summary>
        public const int UserGenderFieldNumber = 4;
        /// <summary>
        /// Backing store for UserGender, whose accessor is declared lower in the class. Equals,
        /// GetHashCode, WriteTo and CalculateSize all read it through that property, so any check
        /// added to the property applies to all four.
        /// </summary>
        private int userGender_;
        /// <summary>
        /// 绑定手机
        /// </summary>
        public const int BindPhoneFieldNumber = 5;
        private string bindPhone_ = string.Empty;
        public string BindPhone
        {
            get {
                return bindPhone_;
            }
            set {
                bindPhone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>
        /// 用户等级
        /// </summary>
        public const int UserLevelFieldNumber = 6;
        private int userLevel_;
        /// <summary>
        /// 用户VIP
        /// </summary>
        public const int UserVipFieldNumber = 7;
        private int userVip_;
        /// <summary>
        /// 用户金币
        /// </summary>
        public const int UserCoinFieldNumber = 8;
        /// <summary>
        /// UserID, UserCoin, UserDiamond and Experience are the only 64-bit fields. Each is written
        /// with WriteInt64, sized with ComputeInt64Size and read with ReadInt64, and these three
        /// calls must stay matched if a field's type changes.
        /// </summary>
        private long userCoin_;
        /// <summary>
        /// 用户钻石
        /// </summary>
        public const int UserDiamondFieldNumber = 9;
        private long userDiamond_;
        /// <summary>
        /// 个人当前积分
        /// </summary>
        public const int ExperienceFieldNumber = 10;
        private long experience_;
        /// <summary>
        /// 注册机器码
        /// </summary>
        public const int RegisterMacFieldNumber = 11;
        private string registerMac_ = string.Empty;
        public string RegisterMac
        {
            get {
                return registerMac_;
            }
            set {
                registerMac_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>
        /// 椅子号
        /// </summary>
        public const int ChairIdFieldNumber = 12;
        private int chairId_;
        /// <summary>
        /// 个人牌型
        /// </summary>
        public const int CardsFieldNumber = 13;
        private int cards_;
        /// <summary>
        /// 总局数
        /// </summary>
        public const int WinCountFieldNumber = 14;
        private int winCount_;
        /// <summary>
        /// 积分 龙虎斗
        /// </summary>
        public const int PointFieldNumber = 15;
        private int point_;
        /// <summary>
        /// 是否在该PR游戏中在线机器人游戏开始强制机器人退出游戏 TAG游戏机器人
        /// </summary>
        public const int IsOnlineFieldNumber = 16;
        /// <summary>
        /// From field 16 onward the wire tag needs two bytes. That is why WriteTo passes two bytes
        /// to WriteRawTag for these fields and CalculateSize adds 2 instead of 1 for their tags.
        /// </summary>
        private bool isOnline_;
        /// <summary>
        /// true 强退 false 正常退出 ---机器人退出游戏标志
        /// </summary>
        public const int OfflineTimeFieldNumber = 17;
        private bool offlineTime_;
        /// <summary>
        /// 个人头像
        /// </summary>
        public const int PhotoUrlFieldNumber = 18;
        /// <summary>
        /// Tag 146 is (18 &lt;&lt; 3) | 2, meaning field 18 with the length-delimited wire type.
        /// The codec writes every list element with its own copy of this tag, which is two varint
        /// bytes (146, 1). For example, the element "a" costs 2 tag bytes + 1 length byte + 1 data
        /// byte = 4 bytes.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_photoUrl_codec
            = pb::FieldCodec.ForString(146);
        /// <summary>
        /// Readonly, so only the copy constructor replaces this list, and only with a clone. Every
        /// other change happens in place, through PhotoUrl or through the appends in both MergeFrom
        /// overloads.
        /// </summary>
        private readonly pbc::RepeatedField<string> photoUrl_ = new pbc::RepeatedField<string>();
        public const int IsFirstLoginFieldNumber = 19;
        private bool isFirstLogin_;
        /// <summary>
        /// 个人签名
        /// </summary>
        public const int SignatureFieldNumber = 20;
        private string signature_ = string.Empty;
        /// <summary>
        /// 最大牌型
        /// </summary>
        public const int MaxCardFieldNumber = 21;
        private string maxCard_ = string.Empty;
        public const int PlayGamesFieldNumber = 22;
        private int playGames_;
        /// <summary>
        /// 个人爆机游戏次数
        /// </summary>
        public const int WinGamesFieldNumber = 23;
        private int winGames_;
        public const int MaxWinFieldNumber = 24;
        private int maxWin_;
        public const int VPNumFieldNumber = 25;
        private int vPNum_;
        /// <summary>
        /// VIP到期天数
        /// </summary>
        public const int VipDaysFieldNumber = 26;
        private int vipDays_;
        /// <summary>
        /// 邮件标红
        /// </summary>
        public const int MailFieldNumber = 27;
        /// <summary>
        /// Mail, Friends and Quests are fields 27 to 29, all bools. Their tags are 216, 224 and 232
        /// (field &lt;&lt; 3 with varint type 0), each followed by the continuation byte 1 on the
        /// wire.
        /// </summary>
        private bool mail_;
        /// <summary>
        /// 好友标红
        /// </summary>
        public const int FriendsFieldNumber = 28;
        private bool friends_;
        /// <summary>
        /// 任务标红
        /// </summary>
        public const int QuestsFieldNumber = 29;
        private bool quests_;

        /// <summary>
        /// Factory used by Parser. The lambda returns a fresh empty instance for every parse, so no
        /// state carries over from one parse to the next.
        /// </summary>
        private static readonly pb::MessageParser<UserInfo> _parser = new pb::MessageParser<UserInfo>(() => new UserInfo());

        /// <summary>
        /// Leaves every number at 0, every bool false, every string empty and the list empty. This
        /// is exactly the state for which CalculateSize returns 0 and WriteTo writes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserInfo() {
        }

        /// <summary>
        /// Copies every field of other, and a null other throws NullReferenceException on the first
        /// read. Strings are immutable, so sharing their references is harmless. A field added to
        /// the class also needs a line here, otherwise Clone returns it at its default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserInfo(UserInfo other) : this() {
            userID_ = other.userID_;
            nickName_ = other.nickName_;
            userIcon_ = other.userIcon_;
            userGender_ = other.userGender_;
            bindPhone_ = other.bindPhone_;
            userLevel_ = other.userLevel_;
            userVip_ = other.userVip_;
            userCoin_ = other.userCoin_;
            userDiamond_ = other.userDiamond_;
            experience_ = other.experience_;
            registerMac_ = other.registerMac_;
            chairId_ = other.chairId_;
            cards_ = other.cards_;
            winCount_ = other.winCount_;
            point_ = other.point_;
            isOnline_ = other.isOnline_;
            offlineTime_ = other.offlineTime_;
            // RepeatedField.Clone makes a new list holding the same strings. Without it, both
            // messages would share one list object and edits through either PhotoUrl would show in
            // the other.
            photoUrl_ = other.photoUrl_.Clone();
            isFirstLogin_ = other.isFirstLogin_;
            signature_ = other.signature_;
            maxCard_ = other.maxCard_;
            playGames_ = other.playGames_;
            winGames_ = other.winGames_;
            maxWin_ = other.maxWin_;
            vPNum_ = other.vPNum_;
            vipDays_ = other.vipDays_;
            mail_ = other.mail_;
            friends_ = other.friends_;
            quests_ = other.quests_;
        }

        /// <summary>
        /// Deep copy required by IDeepCloneable. It delegates to the copy constructor, so it copies
        /// exactly what that constructor copies, including a separate PhotoUrl list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserInfo Clone() {
            return new UserInfo(this);
        }

        /// <summary>
        /// Stores any int without a range check. A value is written as an int32 varint, so 1 costs
        /// one byte, while a negative value is sign-extended and costs ten bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UserGender
        {
            get {
                return userGender_;
            }
            set {
                userGender_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UserLevel
        {
            get {
                return userLevel_;
            }
            set {
                userLevel_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UserVip
        {
            get {
                return userVip_;
            }
            set {
                userVip_ = value;
            }
        }

        /// <summary>
        /// Accepts any long. WriteInt64 encodes it as a plain varint: 1000 becomes the two bytes
        /// 0xE8 0x07 after the one-byte tag 64, and any negative amount takes ten bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long UserCoin
        {
            get {
                return userCoin_;
            }
            set {
                userCoin_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long UserDiamond
        {
            get {
                return userDiamond_;
            }
            set {
                userDiamond_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Experience
        {
            get {
                return experience_;
            }
            set {
                experience_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ChairId
        {
            get {
                return chairId_;
            }
            set {
                chairId_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Cards
        {
            get {
                return cards_;
            }
            set {
                cards_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WinCount
        {
            get {
                return winCount_;
            }
            set {
                winCount_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Point
        {
            get {
                return point_;
            }
            set {
                point_ = value;
            }
        }


        /// <summary>
        /// A bool reaches the wire only when true. False is the default and is dropped, so after a
        /// round trip false and never-set cannot be told apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsOnline
        {
            get {
                return isOnline_;
            }
            set {
                isOnline_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool OfflineTime
        {
            get {
                return offlineTime_;
            }
            set {
                offlineTime_ = value;
            }
        }
        /// <summary>
        /// Exposes the live list and has no setter: callers add or remove entries in place. A
        /// caller holding this reference sees every later append made by MergeFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> PhotoUrl
        {
            get { return photoUrl_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsFirstLogin
        {
            get {
                return isFirstLogin_;
            }
            set {
                isFirstLogin_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Signature
        {
            get {
                return signature_;
            }
            set {
                signature_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Same not-null rule as the other string setters. WriteTo writes MaxCard only when its
        /// length is non-zero, with tag 170, 1 (field 21, length-delimited).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string MaxCard
        {
            get {
                return maxCard_;
            }
            set {
                maxCard_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PlayGames
        {
            get {
                return playGames_;
            }
            set {
                playGames_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WinGames
        {
            get {
                return winGames_;
            }
            set {
                winGames_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxWin
        {
            get {
                return maxWin_;
            }
            set {
                maxWin_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int VPNum
        {
            get {
                return vPNum_;
            }
            set {
                vPNum_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int VipDays
        {
            get {
                return vipDays_;
            }
            set {
                vipDays_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Mail
        {
            get {
                return mail_;
            }
            set {
                mail_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Friends
        {
            get {
                return friends_;
            }
            set {
                friends_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Quests
        {
            get {
                return quests_;
            }
            set {
                quests_ = value;
            }
        }

        /// <summary>
        /// The as cast yields null for anything that is not a UserInfo. The typed overload then
        /// turns that null into false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as UserInfo);
        }

        /// <summary>
        /// Compares all 29 fields in field-number order and returns false at the first difference.
        /// Strings use the == operator, which compares ordinally, so a difference in case counts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UserInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            // An instance always equals itself, so the field-by-field walk is skipped.
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (UserID != other.UserID) return false;
            if (NickName != other.NickName) return false;
            if (UserIcon != other.UserIcon) return false;
            if (UserGender != other.UserGender) return false;
            if (BindPhone != other.BindPhone) return false;
            if (UserLevel != other.UserLevel) return false;
            if (UserVip != other.UserVip) return false;
            if (UserCoin != other.UserCoin) return false;
            if (UserDiamond != other.UserDiamond) return false;
            if (Experience != other.Experience) return false;
            if (RegisterMac != other.RegisterMac) return false;
            if (ChairId != other.ChairId) return false;
            if (Cards != other.Cards) return false;
            if (WinCount != other.WinCount) return false;
            if (Point != other.Point) return false;
            if (IsOnline != other.IsOnline) return false;
            if (OfflineTime != other.OfflineTime) return false;
            // RepeatedField equality checks the count and then each element in order. The same
            // URLs in a different order therefore make two messages unequal.
            if (!photoUrl_.Equals(other.photoUrl_)) return false;
            if (IsFirstLogin != other.IsFirstLogin) return false;
            if (Signature != other.Signature) return false;
            if (MaxCard != other.MaxCard) return false;
            if (PlayGames != other.PlayGames) return false;
            if (WinGames != other.WinGames) return false;
            if (MaxWin != other.MaxWin) return false;
            if (VPNum != other.VPNum) return false;
            if (VipDays != other.VipDays) return false;
            if (Mail != other.Mail) return false;
            if (Friends != other.Friends) return false;
            if (Quests != other.Quests) return false;
            return true;
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each field that holds a non-default value. Equal
        /// messages have the same non-default values, so they always get the same hash, consistent
        /// with Equals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            if (UserID != 0L) hash ^= UserID.GetHashCode();
            if (NickName.Length != 0) hash ^= NickName.GetHashCode();
            if (UserIcon.Length != 0) hash ^= UserIcon.GetHashCode();
            if (UserGender != 0) hash ^= UserGender.GetHashCode();
            if (BindPhone.Length != 0) hash ^= BindPhone.GetHashCode();
            if (UserLevel != 0) hash ^= UserLevel.GetHashCode();
            if (UserVip != 0) hash ^= UserVip.GetHashCode();
            if (UserCoin != 0L) hash ^= UserCoin.GetHashCode();
            if (UserDiamond != 0L) hash ^= UserDiamond.GetHashCode();
            if (Experience != 0L) hash ^= Experience.GetHashCode();
            if (RegisterMac.Length != 0) hash ^= RegisterMac.GetHashCode();
            if (ChairId != 0) hash ^= ChairId.GetHashCode();
            if (Cards != 0) hash ^= Cards.GetHashCode();
            if (WinCount != 0) hash ^= WinCount.GetHashCode();
            if (Point != 0) hash ^= Point.GetHashCode();
            if (IsOnline != false) hash ^= IsOnline.GetHashCode();
            if (OfflineTime != false) hash ^= OfflineTime.GetHashCode();
            // Mixed in unconditionally, unlike the scalar fields. An empty list still contributes
            // its hash, which is the same for any two empty lists.
            hash ^= photoUrl_.GetHashCode();
            if (IsFirstLogin != false) hash ^= IsFirstLogin.GetHashCode();
            if (Signature.Length != 0) hash ^= Signature.GetHashCode();
            if (MaxCard.Length != 0) hash ^= MaxCard.GetHashCode();
            if (PlayGames != 0) hash ^= PlayGames.GetHashCode();
            if (WinGames != 0) hash ^= WinGames.GetHashCode();
            if (MaxWin != 0) hash ^= MaxWin.GetHashCode();
            if (VPNum != 0) hash ^= VPNum.GetHashCode();
            if (VipDays != 0) hash ^= VipDays.GetHashCode();
            if (Mail != false) hash ^= Mail.GetHashCode();
            if (Friends != false) hash ^= Friends.GetHashCode();
            if (Quests != false) hash ^= Quests.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Renders the message as JSON text through JsonFormatter.ToDiagnosticString, for reading
        /// in logs or a debugger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes fields in ascending field-number order, each as its tag followed by its value,
        /// and skips every field at its default. A tag is (field number &lt;&lt; 3) | wire type.
        /// For example, UserID's 8 is field 1 with varint type 0, and NickName's 18 is field 2 with
        /// length-delimited type 2. The bytes written must total exactly what CalculateSize
        /// returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (UserID != 0L) {
                output.WriteRawTag(8);
                output.WriteInt64(UserID);
            }
            if (NickName.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(NickName);
            }
            if (UserIcon.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(UserIcon);
            }
            if (UserGender != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(UserGender);
            }
            if (BindPhone.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(BindPhone);
            }
            if (UserLevel != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(UserLevel);
            }
            if (UserVip != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(UserVip);
            }
            if (UserCoin != 0L) {
                output.WriteRawTag(64);
                output.WriteInt64(UserCoin);
            }
            if (UserDiamond != 0L) {
                output.WriteRawTag(72);
                output.WriteInt64(UserDiamond);
            }
            if (Experience != 0L) {
                output.WriteRawTag(80);
                output.WriteInt64(Experience);
            }
            if (RegisterMac.Length != 0) {
                output.WriteRawTag(90);
                output.WriteString(RegisterMac);
            }
            if (ChairId != 0) {
                output.WriteRawTag(96);
                output.WriteInt32(ChairId);
            }
            if (Cards != 0) {
                output.WriteRawTag(104);
                output.WriteInt32(Cards);
            }
            if (WinCount != 0) {
                output.WriteRawTag(112);
                output.WriteInt32(WinCount);
            }
            if (Point != 0) {
                output.WriteRawTag(120);
                output.WriteInt32(Point);
            }
            if (IsOnline != false) {
                // Field 16 gives the tag 16 << 3 = 128, which does not fit in seven bits, so its
                // varint is the two bytes 128, 1. Fields 17 to 29 follow the same pattern; Quests,
                // for example, gives 29 << 3 = 232, written as 232, 1.
                output.WriteRawTag(128, 1);
                output.WriteBool(IsOnline);
            }
            if (OfflineTime != false) {
                output.WriteRawTag(136, 1);
                output.WriteBool(OfflineTime);
            }
            // Writes nothing for an empty list; otherwise it writes each string with tag 146. Its
            // position between fields 17 and 19 keeps the output in field-number order.
            photoUrl_.WriteTo(output, _repeated_photoUrl_codec);
            if (IsFirstLogin != false) {
                output.WriteRawTag(152, 1);
                output.WriteBool(IsFirstLogin);
            }
            if (Signature.Length != 0) {
                output.WriteRawTag(162, 1);
                output.WriteString(Signature);
            }
            if (MaxCard.Length != 0) {
                output.WriteRawTag(170, 1);
                output.WriteString(MaxCard);
            }
            if (PlayGames != 0) {
                output.WriteRawTag(176, 1);
                output.WriteInt32(PlayGames);
            }
            if (WinGames != 0) {
                output.WriteRawTag(184, 1);
                output.WriteInt32(WinGames);
            }
            if (MaxWin != 0) {
                output.WriteRawTag(192, 1);
                output.WriteInt32(MaxWin);
            }
            if (VPNum != 0) {
                output.WriteRawTag(200, 1);
                output.WriteInt32(VPNum);
            }
            if (VipDays != 0) {
                output.WriteRawTag(208, 1);
                output.WriteInt32(VipDays);
            }
            if (Mail != false) {
                output.WriteRawTag(216, 1);
                output.WriteBool(Mail);
            }
            if (Friends != false) {
                output.WriteRawTag(224, 1);
                output.WriteBool(Friends);
            }
            if (Quests != false) {
                output.WriteRawTag(232, 1);
                output.WriteBool(Quests);
            }
        }

        /// <summary>
        /// Mirrors WriteTo field by field: one tag byte for fields 1 to 15, two for fields 16 to
        /// 29, plus the encoded value. For example, NickName "abc" adds 1 + (1 length byte + 3
        /// UTF-8 bytes) = 5, and UserID 300 adds 1 + 2 = 3, because 300 needs two varint bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (UserID != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
            }
            if (NickName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
            }
            if (UserIcon.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(UserIcon);
            }
            if (UserGender != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserGender);
            }
            if (BindPhone.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(BindPhone);
            }
            if (UserLevel != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserLevel);
            }
            if (UserVip != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserVip);
            }
            if (UserCoin != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserCoin);
            }
            if (UserDiamond != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserDiamond);
            }
            if (Experience != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Experience);
            }
            if (RegisterMac.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(RegisterMac);
            }
            if (ChairId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairId);
            }
            if (Cards != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cards);
            }
            if (WinCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCount);
            }
            if (Point != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Point);
            }
            if (IsOnline != false) {
                // A true bool is a single varint byte, so each set bool from field 16 on costs 2
                // tag bytes + 1 = 3.
                size += 2 + 1;
            }
            if (OfflineTime != false) {
                size += 2 + 1;
            }
            // For each element, adds the two bytes of tag 146 plus the length-prefixed string, and
            // adds 0 for an empty list. Two entries "a" and "bc" give 4 + 5 = 9.
            size += photoUrl_.CalculateSize(_repeated_photoUrl_codec);
            if (IsFirstLogin != false) {
                size += 2 + 1;
            }
            if (Signature.Length != 0) {
                // ComputeStringSize already counts the length prefix as well as the UTF-8 bytes,
                // so only the two tag bytes are added here.
                size += 2 + pb::CodedOutputStream.ComputeStringSize(Signature);
            }
            if (MaxCard.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(MaxCard);
            }
            if (PlayGames != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(PlayGames);
            }
            if (WinGames != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(WinGames);
            }
            if (MaxWin != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxWin);
            }
            if (VPNum != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(VPNum);
            }
            if (VipDays != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipDays);
            }
            if (Mail != false) {
                size += 2 + 1;
            }
            if (Friends != false) {
                size += 2 + 1;
            }
            if (Quests != false) {
                size += 2 + 1;
            }
            return size;
        }

        /// <summary>
        /// Overlays other onto this instance. A null other is ignored, each scalar or string is
        /// copied only when other holds a non-default value, and PhotoUrl entries are appended. A
        /// merge therefore can never reset a field: merging UserCoin 0 into a message whose
        /// UserCoin is 500 leaves 500.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UserInfo other)
        {
            if (other == null)
            {
                return;
            }
            if (other.UserID != 0L) {
                UserID = other.UserID;
            }
            if (other.NickName.Length != 0) {
                NickName = other.NickName;
            }
            if (other.UserIcon.Length != 0) {
                UserIcon = other.UserIcon;
            }
            if (other.UserGender != 0) {
                UserGender = other.UserGender;
            }
            if (other.BindPhone.Length != 0) {
                BindPhone = other.BindPhone;
            }
            if (other.UserLevel != 0) {
                UserLevel = other.UserLevel;
            }
            if (other.UserVip != 0) {
                UserVip = other.UserVip;
            }
            if (other.UserCoin != 0L) {
                UserCoin = other.UserCoin;
            }
            if (other.UserDiamond != 0L) {
                UserDiamond = other.UserDiamond;
            }
            if (other.Experience != 0L) {
                Experience = other.Experience;
            }
            if (other.RegisterMac.Length != 0) {
                RegisterMac = other.RegisterMac;
            }
            if (other.ChairId != 0) {
                ChairId = other.ChairId;
            }
            if (other.Cards != 0) {
                Cards = other.Cards;
            }
            if (other.WinCount != 0) {
                WinCount = other.WinCount;
            }
            if (other.Point != 0) {
                Point = other.Point;
            }
            if (other.IsOnline != false) {
                IsOnline = other.IsOnline;
            }
            if (other.OfflineTime != false) {
                OfflineTime = other.OfflineTime;
            }
            // Appends instead of replacing. Merging a message with one URL into a message that
            // already has one leaves two, and duplicates are kept.
            photoUrl_.Add(other.photoUrl_);
            if (other.IsFirstLogin != false) {
                IsFirstLogin = other.IsFirstLogin;
            }
            if (other.Signature.Length != 0) {
                Signature = other.Signature;
            }
            if (other.MaxCard.Length != 0) {
                MaxCard = other.MaxCard;
            }
            if (other.PlayGames != 0) {
                PlayGames = other.PlayGames;
            }
            if (other.WinGames != 0) {
                WinGames = other.WinGames;
            }
            if (other.MaxWin != 0) {
                MaxWin = other.MaxWin;
            }
            if (other.VPNum != 0) {
                VPNum = other.VPNum;
            }
            if (other.VipDays != 0) {
                VipDays = other.VipDays;
            }
            if (other.Mail != false) {
                Mail = other.Mail;
            }
            if (other.Friends != false) {
                Friends = other.Friends;
            }
            if (other.Quests != false) {
                Quests = other.Quests;
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of input, and switches on the full tag
        /// value. A known field number that arrives with another wire type therefore lands in
        /// default too. Scalars overwrite what is already set, so when a field appears twice the
        /// last value wins, while PhotoUrl entries accumulate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        // SkipLastField uses the wire type of the tag just read to consume that
                        // field's bytes, so the loop resumes at the next tag. The skipped data is
                        // not stored, so WriteTo never emits it again.
                        input.SkipLastField();
                        break;
                    case 8: {
                        UserID = input.ReadInt64();
                        break;
                    }
                    case 18: {
                        NickName = input.ReadString();
                        break;
                    }
                    case 26: {
                        UserIcon = input.ReadString();
                        break;
                    }
                    case 32: {
                        UserGender = input.ReadInt32();
                        break;
                    }
                    case 42: {
                        BindPhone = input.ReadString();
                        break;
                    }
                    case 48: {
                        UserLevel = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        UserVip = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        UserCoin = input.ReadInt64();
                        break;
                    }
                    case 72: {
                        UserDiamond = input.ReadInt64();
                        break;
                    }
                    case 80: {
                        Experience = input.ReadInt64();
                        break;
                    }
                    case 90: {
                        RegisterMac = input.ReadString();
                        break;
                    }
                    case 96: {
                        ChairId = input.ReadInt32();
                        break;
                    }
                    case 104: {
                        Cards = input.ReadInt32();
                        break;
                    }
                    case 112: {
                        WinCount = input.ReadInt32();
                        break;
                    }
                    case 120: {
                        Point = input.ReadInt32();
                        break;
                    }
                    // ReadTag returns the decoded varint, so the two bytes 128, 1 written for
                    // IsOnline arrive here as the single value 128. Cases 136 to 232 work the same
                    // way.
                    case 128: {
                        IsOnline = input.ReadBool();
                        break;
                    }
                    case 136: {
                        OfflineTime = input.ReadBool();
                        break;
                    }
                    // Reads this one occurrence and appends it. Every further tag 146 in the
                    // stream comes back to this case and adds another string.
                    case 146: {
                        photoUrl_.AddEntriesFrom(input, _repeated_photoUrl_codec);
                        break;
                    }
                    case 152: {
                        IsFirstLogin = input.ReadBool();
                        break;
                    }
                    case 162: {
                        Signature = input.ReadString();
                        break;
                    }
                    case 170: {
                        MaxCard = input.ReadString();
                        break;
                    }
                    case 176: {
                        PlayGames = input.ReadInt32();
                        break;
                    }
                    case 184: {
                        WinGames = input.ReadInt32();
                        break;
                    }
                    case 192: {
                        MaxWin = input.ReadInt32();
                        break;
                    }
                    case 200: {
                        VPNum = input.ReadInt32();
                        break;
                    }
                    case 208: {
                        VipDays = input.ReadInt32();
                        break;
                    }
                    case 216: {
                        Mail = input.ReadBool();
                        break;
                    }
                    case 224: {
                        Friends = input.ReadBool();
                        break;
                    }
                    case 232: {
                        Quests = input.ReadBool();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Static entry point shared by all callers. Each parse starts from a fresh instance made
        /// by the _parser factory, so leftover state from earlier parses never mixes in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UserInfo> Parser {
            get { return _parser; }
        }

        /// <summary>
        /// Returns entry 0 of the message types listed in EntityReflection's file descriptor. The
        /// fixed index ties this class to that position in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Define.EntityReflection.Descriptor.MessageTypes[0]; }
        }

        /// <summary>
        /// Explicit IMessage implementation, so code holding only the interface gets the same
        /// static descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
    }
}
