/*
 * Holds string constants that name data tables and give dot-separated paths into nested JSON data
 * for schools and roles, grouped by region. TokenPath has only internal const fields and no
 * methods or state. Const values are substituted by the compiler at each use, so callers in the
 * assembly read them as TokenPath.Name with no instance and no call order. Nothing here checks
 * that a table exists or that a path resolves. Several constants in different regions end in the
 * same word but hold unrelated strings, so the prefix (TableName_, SchoolPath_, RolePath_) is what
 * tells them apart.
 */
namespace MIROVIA.BackWorker
{
    /// <summary>
    /// Every member is a const, and consts are implicitly static, so the class is only ever used
    /// through its type name.
    /// </summary>
    class TokenPath
    {
        #region 道具
        /*ItemProps表外键*/ internal const string ColumName_TaoistEffectID = "EffectID";
        #endregion

        #region 自定义列表数据库
        /*称号ID 外键关联*/ internal const string ColumName_TaoistEffectLevelID = "LevelID";
        #endregion

        #region 数据表名
        /// <summary>
        /// Each TableName_ value is the same text as the identifier's suffix, e.g.
        /// TableName_RoleGrade holds "RoleGrade". Renaming a constant leaves the table string as it
        /// was, while editing a string changes the table for every caller that uses that constant.
        /// </summary>
        internal const string TableName_Appellation = "Appellation";
        internal const string TableName_BornLuck   = "BornLuck";
        internal const string TableName_Fate         = "Fate";
        internal const string TableName_RoleGrade = "RoleGrade";
        internal const string TableName_RoleBuff  = "RoleBuff";
        /// <summary>
        /// "Grade" and "RoleGrade" are two separate strings, so these two constants never refer to
        /// the same table.
        /// </summary>
        internal const string TableName_Grade = "Grade";
        internal const string TableName_Hobby = "Hobby";
        internal const string TableName_InTrait = "InTrait";
        internal const string TableName_ItemProps = "ItemProps";
        internal const string TableName_OutTrait = "OutTrait";
        internal const string TableName_Post = "Post";
        internal const string TableName_Department = "Department";
        /// <summary>
        /// The three School tables differ only after the shared "School" prefix: Fate, Name and
        /// Slogan.
        /// </summary>
        internal const string TableName_SchoolFate    = "SchoolFate";
        internal const string TableName_SchoolName    = "SchoolName";
        internal const string TableName_SchoolSlogan  = "SchoolSlogan";
        /// <summary>
        /// Five Skill tables follow, each a distinct name: Group, Value, Info, Effect and Type.
        /// </summary>
        internal const string TableName_SkillGroup = "SkillGroup";
        internal const string TableName_SkillValue = "SkillValue";
        internal const string TableName_SkillInfo = "SkillInfo";
        internal const string TableName_SkillEffect = "SkillEffect";
        internal const string TableName_SkillType = "SkillType";
        /// <summary>
        /// The three Taoist table names are distinct from RolePath_TaoistLevel and
        /// RolePath_TaoistHeart below, which hold JSON paths, not table names.
        /// </summary>
        internal const string TableName_TaoistHeartEffect  = "TaoistHeartEffect";
        internal const string TableName_TaoistSeed  = "TaoistSeed";
        internal const string TableName_TaoistLevel  = "TaoistLevel";
        internal const string TableName_Elder  = "Elder";
        internal const string TableName_Config  = "Config";
        internal const string TableName_SchoolStand  = "SchoolStand";
        /// <summary>
        /// The first of these three table names has no numeric suffix, so the series is "Field",
        /// "Field2", "Field3". RolePath_Field1 to RolePath_Field9 are unrelated path constants that
        /// happen to share the word.
        /// </summary>
        internal const string TableName_Field  = "Field";
        internal const string TableName_Field2  = "Field2";
        internal const string TableName_Field3  = "Field3";
        #endregion

        #region Json Path => DataGridPath
        /* 全局参数表，不分类 */      internal const string DataGridPath_Root = "allGrid";
        #endregion

        #region Json Path => ScholPath
        /* 所有门派根路径 */          internal const string SchoolPath_Root = "allBuild";
        /* 学派类型 */                internal const string SchoolPath_DefaultInherit = "postData.postElders.Personnel.manageInherit";
        /* 学派类型 */                internal const string SchoolPath_BasType = "allBuildSub.1002.objData.allObject..data";
        /* 门派 */                    internal const string SchoolPath_Main = "npcSchoolMain";
        /* 门派[机构Id] */            internal const string SchoolPath_Main_Agent = "postData.postMain.unitData.agentUnitID";
        /* 门派[UnitId] */            internal const string SchoolPath_Main_Unit = "postData.postMain.unitData.unitID";
        /* 掌门 */                    internal const string SchoolPath_PostBigElders = "postData.postBigElders";
        /* 掌门人 */                  internal const string SchoolPath_BigElders = "npcBigElders";
        /* 长老 */                    internal const string SchoolPath_Elders = "npcElders";
        /* 长老-负责人 */             internal const string SchoolPath_Elders_PersonnelAgent = "postData.postElders.Personnel.unitData.agentUnitID";
        /* 长老-负责人 */             internal const string SchoolPath_Elders_PersonnelUnit = "postData.postElders.Personnel.unitData.unitID";
        /* 长老-护法长老 */           internal const string SchoolPath_Elders_SecurityAgent = "postData.postElders.Security.unitData.agentUnitID";
        /* 长老-护法长老 */           internal const string SchoolPath_Elders_SecurityUnit = "postData.postElders.Security.unitData.unitID";
        /* 长老-外交长老 */           internal const string SchoolPath_Elders_DiplomacyAgent = "postData.postElders.Diplomacy.unitData.agentUnitID";
        /* 长老-外交长老 */           internal const string SchoolPath_Elders_DiplomacyUnit = "postData.postElders.Diplomacy.unitData.unitID";
        /* 长老-就侍长老 */           internal const string SchoolPath_Elders_ConstructorAgent = "postData.postElders.Constructor.unitData.agentUnitID";
        /* 长老-就侍长老 */           internal const string SchoolPath_Elders_ConstructorUnit = "postData.postElders.Constructor.unitData.unitID";
        /* 长老-教导长老 */           internal const string SchoolPath_Elders_TrainAgent = "postData.postElders.Train.unitData.agentUnitID";
        /* 长老-教导长老 */           internal const string SchoolPath_Elders_TrainUnit = "postData.postElders.Train.unitData.unitID";
        /* 长老 参数表 */             internal const string SchoolPath_Elders_Values = "allBuildSub.1003.objData.allObject..data";
        /* 继承人 */                  internal const string SchoolPath_Inherit = "npcInherit";
        /* 继承人-负责人 */           internal const string SchoolPath_Inherit_Personnel = "postData.postElders.Personnel.manageInherit";
        /* 继承人-护法长老 */         internal const string SchoolPath_Inherit_Security = "postData.postElders.Security.manageInherit";
        /* 继承人-外交长老 */         internal const string SchoolPath_Inherit_Diplomacy = "postData.postElders.Diplomacy.manageInherit";
        /* 继承人-就侍长老 */         internal const string SchoolPath_Inherit_Constructor = "postData.postElders.Constructor.manageInherit";
        /* 继承人-教导长老 */         internal const string SchoolPath_Inherit_Train = "postData.postElders.Train.manageInherit";
        /* 内门弟子 */                internal const string SchoolPath_In = "npcIn";
        /* 内门弟子-负责人 */         internal const string SchoolPath_In_Personnel = "postData.postElders.Personnel.manageIn";
        /* 内门弟子-护法长老 */       internal const string SchoolPath_In_Security = "postData.postElders.Security.manageIn";
        /* 内门弟子-外交长老 */       internal const string SchoolPath_In_Diplomacy = "postData.postElders.Diplomacy.manageIn";
        /* 内门弟子-就侍长老 */       internal const string SchoolPath_In_Constructor = "postData.postElders.Constructor.manageIn";
        /* 内门弟子-教导长老 */       internal const string SchoolPath_In_Train = "postData.postElders.Train.manageIn";
        /* 外门弟子 */                internal const string SchoolPath_Out = "npcOut";
        /* 外门弟子-负责人 */         internal const string SchoolPath_Out_Personnel = "postData.postElders.Personnel.manageOut";
        /* 外门弟子-护法长老 */       internal const string SchoolPath_Out_Security = "postData.postElders.Security.manageOut";
        /* 外门弟子-外交长老 */       internal const string SchoolPath_Out_Diplomacy = "postData.postElders.Diplomacy.manageOut";
        /* 外门弟子-就侍长老 */       internal const string SchoolPath_Out_Constructor = "postData.postElders.Constructor.manageOut";
        /* 外门弟子-教导长老 */       internal const string SchoolPath_Out_Train = "postData.postElders.Train.manageOut";
        /* 固定名称Id */              internal const string SchoolPath_FixName = "propertyData.fixName";
        /* 固定地域名Id */            internal const string SchoolPath_FixAreaName = "propertyData.fixAreaName";
        /* 属性参数[当前实时数值] */  internal const string SchoolPath_Values = "values";
        /* 属性项ID[词缀1] */         internal const string SchoolPath_Name1ID = "name1ID";
        /* 属性项ID[词缀2] */         internal const string SchoolPath_Name2ID = "name2ID";
        /* 属性项ID[类型]  */         internal const string SchoolPath_Name3ID = "typeID";
        /* NPC门派[属性项ID] */       internal const string SchoolPath_CurHoldSchoolNameID = "propertyData.curHoldSchoolNameID";
        /* 属性点 */                  internal const string SchoolPath_Point = "points";
        /* 财富 */                    internal const string SchoolPath_Money = "money";
        /* 声望 */                    internal const string SchoolPath_Reputation = "reputation";
        /* 富饶度 */                  internal const string SchoolPath_Prosperous = "propertyData.prosperous";
        /* 成员数量 */                internal const string SchoolPath_TotalMember = "totalMember";
        /// <summary>
        /// SchoolPath_Loyal1 and SchoolPath_Loyal2 differ only in the case of the last segment,
        /// "loyal" versus "Loyal". They are therefore two distinct strings, and an ordinal
        /// comparison treats them as different keys.
        /// </summary>
        internal const string SchoolPath_Loyal1                                        = "propertyData.loyal";
        internal const string SchoolPath_Loyal2                                        = "propertyData.Loyal"; // 忠诚
        /// <summary>
        /// Like the loyalty pair, the two stable paths differ only in the case of "stable". They
        /// sit under "manorData.mainManor" rather than "propertyData".
        /// </summary>
        internal const string SchoolPath_Stable1                                       = "manorData.mainManor.stable";
        internal const string SchoolPath_Stable2                                       = "manorData.mainManor.Stable"; // 马厩
        /* NPC门派 药田默认值 */      internal const string SchoolPath_Medicina = "propertyData.medicina";
        /* NPC门派 矿石默认值 */      internal const string SchoolPath_Mine = "propertyData.mine";
        /* NPC门派 地位固定数值 */    internal const string SchoolPath_FixStand = "propertyData.fixStand";
        /* 门派地位 */                internal const string SchoolPath_Stand = "stand";
        /* NPC门派 口号固定词缀 */     internal const string SchoolPath_FixSloganItem1Type1ID = "propertyData.fixSloganItem1Type1";
        /* NPC门派 口号固定词尾 */     internal const string SchoolPath_FixSloganItem1Type2ID = "propertyData.fixSloganItem1Type2";
        /* NPC门派 口号固定类型[0 IN | 1 OUT] */   internal const string SchoolPath_FixSloganItem2Type1ID = "propertyData.fixSloganItem2Type1";
        /* NPC门派 口号固定类型[ 0 主观 | 1 客观] */internal const string SchoolPath_FixSloganItem2Type2ID = "propertyData.fixSloganItem2Type2";
        /* NPC门派 宗旨固定值 */      internal const string SchoolPath_FixFate = "propertyData.fixFateID";
        
        /* 属性参数[固定可选择项] */  internal const string SchoolPath_FixAddBasTypes = "propertyData.fixAddBasTypes";
        /* 门派 宗旨ID */             internal const string SchoolPath_Fate = "fateID";
        /* 门派 口号词缀 */           internal const string SchoolPath_SloganItem1Type1ID = "schoolSloganItem1Type1";
        /* 门派 口号词尾 */           internal const string SchoolPath_SloganItem1Type2ID = "schoolSloganItem1Type2";
        /* 门派 口号类型 [in | out]*/ internal const string SchoolPath_SloganItem2Type1ID = "schoolSloganItem2Type1";
        /* 门派 口号类型 [主 | 客]*/  internal const string SchoolPath_SloganItem2Type2ID = "schoolSloganItem2Type2";
        #endregion

        #region Json Path => RolePath
        /// <summary>
        /// These role paths use readable key names with no single-letter leading segment, unlike
        /// most RolePath_ values below. Only RolePath_UpGrade has two segments ("playerLog" then
        /// "upGrade").
        /// </summary>
        internal const string RolePath_PlayerUnitID         = "playerUnitID";
        internal const string RolePath_AllArtistrySkillID   = "allArtistrySkillID";
        internal const string RolePath_PillFormulas  = "pillFormulas";
        internal const string RolePath_PlayerView = "playerView";
        internal const string RolePath_ResurgeCount = "resurgeCount";
        internal const string RolePath_UpGrade = "playerLog.upGrade";
        /* 角色Json 根路径 */                      internal const string RolePath_Root = "allUnit";
        /* 数组下标 */                             internal const string RolePath_Foot = "curUnitIndexNum";
        /* 像素角色名字 .unitData.q */              internal const string RolePath_Name = "q.q";
        /* 等级Id   .unitData.d */                  internal const string RolePath_GradeID = "q.d";
        /* 门派Id   .unitData.u */                  internal const string RolePath_SchoolID = "u"; 
        /* NPC类型  .unitNPCData.u */               internal const string RolePath_NPCType = "qe.u";

        /* 像素角色-战斗状态 性别Id */            internal const string RolePath_BattleSexID = "q.w.q";
        /* 像素角色-战斗状态 身体 */              internal const string RolePath_BattleBody = "q.w.w";
        /* 像素角色-战斗状态 背面 */              internal const string RolePath_BattleBack = "q.w.e";
        /* 像素角色-战斗状态 帽子 */              internal const string RolePath_BattleHat = "q.w.r";
        /* 像素角色-战斗状态 毛发 */              internal const string RolePath_BattleHair = "q.w.t";
        /* 像素角色-战斗状态 头部 */              internal const string RolePath_BattleHead = "q.w.y";
        /* 像素角色-待机状态 性别Id */            internal const string RolePath_SexID = "q.e.q";
        /* 像素角色-待机状态 身体 */              internal const string RolePath_Body = "q.e.p";
        /* 像素角色-待机状态 背面 */              internal const string RolePath_Back = "q.e.a";
        /* 像素角色-待机状态 帽子 */              internal const string RolePath_Hat = "q.e.w";
        /* 像素角色-待机状态 头发 */              internal const string RolePath_Hair = "q.e.e";
        /* 像素角色-待机状态 前发 */              internal const string RolePath_HairFront = "q.e.r";
        /* 像素角色-待机状态 眉毛 */              internal const string RolePath_EyeBrows = "q.e.y";
        /* 像素角色-待机状态 眼睛 */              internal const string RolePath_Eye = "q.e.u";
        /* 像素角色-待机状态 鼻子 */              internal const string RolePath_Nose = "q.e.i";
        /* 像素角色-待机状态 嘴巴 */              internal const string RolePath_Mouth = "q.e.o";
        /* 像素角色-待机状态 肌肉 */              internal const string RolePath_MeiXin = "q.e.s";
        /* 像素角色-待机状态 脸部 */              internal const string RolePath_Head = "q.e.t";
        /* 像素角色-待机状态 正脸 */              internal const string RolePath_FaceFull = "q.e.d";
        /* 像素角色-待机状态 半脸 */              internal const string RolePath_FaceLeft = "q.e.f";
        /// <summary>
        /// Shares the "q.e" parent with every standby-appearance key above. Its last key "g"
        /// follows "d" for RolePath_FaceFull and "f" for RolePath_FaceLeft.
        /// </summary>
        internal const string RolePath_FaceRight = "q.e.g";

        /// <summary>
        /// The leading segment here is "qe", not "q" followed by "e". For example, "qe.h" has
        /// parent qe, while "q.qe" (RolePath_PyhcicalFree) is key qe under parent q. Where the dot
        /// falls decides which value a path names.
        /// </summary>
        internal const string RolePath_TaoistLevel = "qe.h"; /* 境界Id    .unitNPCData.h */
        internal const string RolePath_TaoistID = "qe.y"; /* 道号Id    .unitNPCData.y */
        internal const string RolePath_TaoistSkillID = "qe.s"; /* 心经Id    .unitNPCData.s */
        internal const string RolePath_SkillGroupID = "qe.i"; /* 技艺组Id  .unitNPCData.i */
        /// <summary>
        /// RolePath_Elder, RolePath_ElderExp and RolePath_ElderID share the single parent segment
        /// "b" and differ only in their last key: q, w and e.
        /// </summary>
        internal const string RolePath_Elder = "b.q"; /* npc长老类型      .unitElderData.q */
        internal const string RolePath_ElderExp = "b.w"; /* npc长老贡献值    .unitElderData.w */
        internal const string RolePath_ElderID = "b.e"; /* npc长老重要npcID .unitElderData.e */
        /// <summary>
        /// RolePath_AgeMax ends in key "u", the same key as RolePath_SchoolID ("u") and
        /// RolePath_NPCType ("qe.u"). Only the leading segments keep these three paths apart, so
        /// dropping or changing a prefix points at a different value.
        /// </summary>
        internal const string RolePath_Age = "q.y"; /* 年龄        .unitData.y */
        internal const string RolePath_AgeMax = "q.u"; /* 寿元        .unitData.u */
        /// <summary>
        /// Each current value and its upper limit are stored under unrelated keys, e.g. mood "q.qx"
        /// and "q.qc", health "q.l" and "q.z". The max path cannot be worked out from the value
        /// path and must be taken from its own constant.
        /// </summary>
        internal const string RolePath_Mood = "q.qx"; /* 心情        .unitData.qx */
        internal const string RolePath_MoodMax = "q.qc"; /* 心情 上限 .unitData.qc */
        internal const string RolePath_Health = "q.l"; /* 健康        .unitData.l */
        internal const string RolePath_HealthMax = "q.z"; /* 健康 上限 .unitData.z */
        internal const string RolePath_Energy = "q.5"; /* 精力        .unitData.5 */
        internal const string RolePath_EnergyMax = "q.6"; /* 精力 上限 .unitData.6 */
        /// <summary>
        /// The HP, MP and SP pairs continue the value/limit pattern with keys x/c, v/b and n/m. All
        /// six sit directly under "q".
        /// </summary>
        internal const string RolePath_HP = "q.x"; /* 气血        .unitData.x */
        internal const string RolePath_HPMax = "q.c"; /* 气血 上限 .unitData.c */
        internal const string RolePath_MP = "q.v"; /* 内力        .unitData.v */
        internal const string RolePath_MPMax = "q.b"; /* 内力 上限 .unitData.b */
        internal const string RolePath_SP = "q.n"; /* 体力        .unitData.n */
        internal const string RolePath_SPMax = "q.m"; /* 体力 上限 .unitData.m */
        internal const string RolePath_Luck = "q.4"; /* 运势        .unitData.4 */
        internal const string RolePath_Talent = "q.k"; /* 武学天赋    .unitData.k */
        internal const string RolePath_Beauty = "q.i"; /* 魅力        .unitData.i */
        internal const string RolePath_Reputation = "q.a"; /* 声望        .unitData.a */
        /// <summary>
        /// The digit keys under "q" are spread over unrelated stats. 1 to 3 are attack, defense and
        /// foot speed, 4 is luck (RolePath_Luck), 5 and 6 are energy and its limit, 7 is crit rate,
        /// 8 is crit damage and 9 is guard rate.
        /// </summary>
        internal const string RolePath_Attack = "q.1"; /* 攻击力      .unitData.1 */
        internal const string RolePath_Defense = "q.2"; /* 防御力      .unitData.2 */
        internal const string RolePath_FootSpeed = "q.3"; /* 脚程        .unitData.3 */
        /// <summary>
        /// "q.qe" and "q.qr" are two-letter keys under "q". They are not the "qe" parent used by
        /// the NPC paths or the "qr" used by RolePath_TaoistHeart.
        /// </summary>
        internal const string RolePath_PyhcicalFree = "q.qe"; /* 物免        .unitData.qe */
        internal const string RolePath_MagicFree = "q.qr"; /* 法免        .unitData.qr */
        /// <summary>
        /// One inner-trait ID and two outer-trait IDs are kept under three adjacent single-letter
        /// keys f, g and h. The two outer traits are separate values, not a list.
        /// </summary>
        internal const string RolePath_InTraitID = "q.f"; /* 内在性格Id  .unitData.f */
        internal const string RolePath_OutTrait1ID = "q.g"; /* 外在性格Id1 .unitData.g */
        internal const string RolePath_OutTrait2ID = "q.h"; /* 外在性格Id2 .unitData.h */
        internal const string RolePath_Hobby = "q.qv"; /* 爱好        .unitData.qv */
        internal const string RolePath_Crit = "q.7"; /* 暴击几率    .unitData.7 */
        internal const string RolePath_Guard = "q.9"; /* 格挡几率    .unitData.9 */
        internal const string RolePath_MoveSpeed = "q.qw"; /* 移速        .unitData.qw */
        internal const string RolePath_CritValue = "q.8"; /* 暴击伤害    .unitData.8 */
        internal const string RolePath_GuardValue = "q.qq"; /* 格挡强度    .unitData.qq */
        internal const string RolePath_AbilityPoint = "q.j"; /* 能力点      .unitData.j */
        /// <summary>
        /// Twelve mastery paths follow, all two-letter keys under "q" beginning with "q". Six are
        /// weapon types (d, s, a, f, g, h) and six are elements (t, y, u, o, p, i).
        /// </summary>
        internal const string RolePath_BasBlade = "q.qd"; /* 刀剑掌握    .unitData.qd*/
        internal const string RolePath_BasSpear = "q.qs"; /* 枪棍掌握    .unitData.qs*/
        internal const string RolePath_BasSword = "q.qa"; /* 双剑掌握    .unitData.qa*/
        internal const string RolePath_BasFist = "q.qf"; /* 拳爪掌握    .unitData.qf*/
        internal const string RolePath_BasPalm = "q.qg"; /* 掌法掌握    .unitData.qg*/
        internal const string RolePath_BasFinger = "q.qh"; /* 指法掌握    .unitData.qh*/
        internal const string RolePath_BasFire = "q.qt"; /* 火系掌握    .unitData.qt*/
        internal const string RolePath_BasWind = "q.qy"; /* 风系掌握    .unitData.qy*/
        internal const string RolePath_BasThunder = "q.qu"; /* 雷系掌握    .unitData.qu*/
        internal const string RolePath_BasEarth = "q.qo"; /* 土系掌握    .unitData.qo*/
        internal const string RolePath_BasWood = "q.qp"; /* 木系掌握    .unitData.qp*/
        internal const string RolePath_BasFroze = "q.qi"; /* 冰系掌握    .unitData.qi*/
        /// <summary>
        /// Of the six crafting and resource keys, the first four start with "q" (qj, qk, ql, qz)
        /// and the last two start with "w" (wq, ww), all under "q".
        /// </summary>
        internal const string RolePath_RefineElixir = "q.qj"; /* 炼丹        .unitData.qj */
        internal const string RolePath_RefineWeapon = "q.qk"; /* 炼器        .unitData.qk */
        internal const string RolePath_Geomancy = "q.ql"; /* 风水        .unitData.ql */
        internal const string RolePath_Symbol = "q.qz"; /* 符箓        .unitData.qz */
        internal const string RolePath_Herbal = "q.wq"; /* 药材        .unitData.wq */
        internal const string RolePath_Mine = "q.ww"; /* 矿石        .unitData.ww */
        /// <summary>
        /// RolePath_StandUP and RolePath_StandDown are two separate single-letter keys, "o" and
        /// "p", under the same "q" parent.
        /// </summary>
        internal const string RolePath_StandUP = "q.o"; /* 地位        .unitData.o */
        internal const string RolePath_StandDown = "q.p"; /* 地位  对角色不利 .unitData.p */  
        /// <summary>
        /// Belongs to the "x" group, which also holds every family, romance, mentor and relation
        /// path further below. Thirteen keys in all use that parent.
        /// </summary>
        internal const string RolePath_IntimToPlayer = "x.s"; /* 关系好坏（玩家交互）  .unitSocialData.s */
        /// <summary>
        /// Here a readable key sits under a single-letter parent. The two constants that follow are
        /// single keys placed inside one entry of this collection, not full paths from the role.
        /// </summary>
        internal const string RolePath_Prop = "z.allProps"; /* 随身物品 */
        /// <summary>
        /// "h" and "j" have no parent segment, so they only make sense when applied to an item
        /// already reached through RolePath_Prop.
        /// </summary>
        internal const string RolePath_PropEquip1 = "h"; /* 穿戴物品 1 allProps.[age].h */
        internal const string RolePath_PropEquip2 = "j"; /* 穿戴物品 2 allProps.[age].j */
        /// <summary>
        /// RolePath_Fate and RolePath_BornLuck share words with TableName_Fate and
        /// TableName_BornLuck but hold JSON paths ("q.qn", "q.qb"), not table names.
        /// </summary>
        internal const string RolePath_Fate = "q.qn"; /* 宿命   .unitData.qn */
        internal const string RolePath_BornLuck = "q.qb"; /* 天运   .unitData.qb */
        /// <summary>
        /// "qr" is a single top segment. It is unrelated to "q.qr", the key RolePath_MagicFree uses
        /// under "q".
        /// </summary>
        internal const string RolePath_TaoistHeart = "qr"; /* 道心 */
        /// <summary>
        /// RolePath_Appellation and RolePath_AppellationID share parent "qt" and differ only in the
        /// last key, "q" versus "w".
        /// </summary>
        internal const string RolePath_Appellation = "qt.q"; /* 道衔   .unitPlayerData.qt.q.1进度值 .unitPlayerData.qt.q.0道衔Id */
        internal const string RolePath_AppellationID = "qt.w"; /* 道衔遍历   .unitPlayerData.qt.w.1进度值 .unitPlayerData.qt.w.0道衔Id */
        /// <summary>
        /// The relation paths use single keys under "x": parent q, children w, adopted children e,
        /// brother r, lover o, spouse i, master p, student a and the relation dictionary d.
        /// </summary>
        internal const string RolePath_Parent = "x.q"; /* 父亲关系       .unitSocialData.q */
        internal const string RolePath_Children = "x.w"; /* 子女关系       .unitSocialData.w */
        internal const string RolePath_ChildrenPrivate = "x.e"; /* 收养子女关系, key和value没有任何区别,没看到有程序赋值 .unitSocialData.e */
        internal const string RolePath_Brother = "x.r"; /* 兄弟关系       .unitSocialData.r */
        /// <summary>
        /// The three reverse tables, "x.t", "x.y" and "x.u", mirror parent, children and brother at
        /// "x.q", "x.w" and "x.r". Each direction is its own key, so a path here reaches only one
        /// side of a relation.
        /// </summary>
        internal const string RolePath_ParentBack = "x.t"; /* 是我父亲的关系表 .unitSocialData.t */
        internal const string RolePath_ChildrenBack = "x.y"; /* 是我孩子的关系表 .unitSocialData.y */
        internal const string RolePath_BrotherBack = "x.u"; /* 是我兄弟的关系表 .unitSocialData.u */
        internal const string RolePath_Lover = "x.o"; /* 爱慕之人.就像洛神玄游一样单方面爱情 .unitSocialData.o*/
        internal const string RolePath_Married = "x.i"; /* 配偶 .unitSocialData.i*/
        internal const string RolePath_Master = "x.p"; /* 师傅关系 .unitSocialData.p */
        internal const string RolePath_Student = "x.a"; /* 弟子关系 .unitSocialData.a */
        /// <summary>
        /// "x.d" is the one relation path whose existing comment gives its key and value types. The
        /// other "x" keys carry no such layout here.
        /// </summary>
        internal const string RolePath_Relation = "x.d"; /* 关系字典[Key:UnitId  Value:SocialData[1]] */

        /// <summary>
        /// These six skill constants are bare single keys (a, s, g, d, f, k) with no parent
        /// segment. They therefore name keys inside whatever object the caller has already reached.
        /// </summary>
        internal const string RolePath_SkillLeft = "a"; /* 左右互搏技能 */
        internal const string RolePath_SkillRight = "s"; /* 左右互搏技能 */
        internal const string RolePath_SkillSpace = "g"; /* 脱离战斗技能 */
        internal const string RolePath_SkillR = "d"; /* 影响外貌技能 */
        internal const string RolePath_SkillAbilitys = "f"; /* 技艺表 */
        /// <summary>
        /// The same letter means different things in different groups: "k" here, "q.k" for talent
        /// and "f" for RolePath_SkillAbilitys versus "q.f" for the inner trait.
        /// </summary>
        internal const string RolePath_SKillData = "k"; /* 技能表[JumpBool:Key:0 | UnLock:Key:1| UseLevelMax:Key:2[用于计算技能经验] | SpecialTyep:Key:3 ] */

        /* npcgoal            .allGoalBackReceive, allGoalBackSend */
        internal const string RolePath_AllGoalBackReceive = "c.allGoalBackReceive"; /* 任务目标 */
        /// <summary>
        /// Both goal paths share parent "c" and use readable last keys that differ only in Receive
        /// versus Send.
        /// </summary>
        internal const string RolePath_AllGoalBackSend = "c.allGoalBackSend"; /* 任务目标 */

        /// <summary>
        /// RolePath_Field1 to RolePath_Field9 do not follow key order. Their keys under "n" run q,
        /// y, u, w, i, o, e, p, a, so each number has to be looked up, not computed.
        /// </summary>
        internal const string RolePath_Field1 = "n.q"; /* 子生字段 */
        internal const string RolePath_Field2 = "n.y"; /* 子生字段 */
        internal const string RolePath_Field3 = "n.u"; /* 子生字段 */
        internal const string RolePath_Field4 = "n.w"; /* 子生字段 */
        internal const string RolePath_Field5 = "n.i"; /* 子生字段 */
        internal const string RolePath_Field6 = "n.o"; /* 子生字段 */
        internal const string RolePath_Field7 = "n.e"; /* 子生字段 */
        internal const string RolePath_Field8 = "n.p"; /* 子生字段 */
        internal const string RolePath_Field9 = "n.a"; /* 子生字段 */
        /// <summary>
        /// RolePath_DP and RolePath_DPMax share the "n" parent with the numbered fields, using the
        /// remaining keys r and t.
        /// </summary>
        internal const string RolePath_DP = "n.r"; /* 子生字段 */
        internal const string RolePath_DPMax = "n.t"; /* 子生字段 */

        /// <summary>
        /// This is a third sex-related path, "q.r", separate from RolePath_BattleSexID ("q.w.q")
        /// and RolePath_SexID ("q.e.q"). Each names its own key.
        /// </summary>
        internal const string RolePath_PropertySex = "q.r";      /* 昔年旧事性别 */
        /// <summary>
        /// RolePath_PointX and RolePath_PointY are bare keys "t" and "y" with no parent. Like the
        /// skill keys, they apply to an object the caller already holds.
        /// </summary>
        internal const string RolePath_PointX = "t";      /* 坐标点 */
        internal const string RolePath_PointY = "y";      /* 坐标点 */
        #endregion
    }
}
