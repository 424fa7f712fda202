-- BackWorker.db, the editor's source database: the tables and columns its SQLite helpers and view
-- models read, with no game rows (GameDataHelper and the mod loader fill them). CacheData.CreateDataFiles
-- runs this when the program starts, so a missing table is created and an existing one is kept.
-- Columns stand in the order the code reads them by index.

-- Tools.GetCacheDataDir/SetCacheDataDir: CachePath is column 1; row 1 is the save-data folder and
-- row 2 the mod folder, which SetCacheDataDir only updates.
CREATE TABLE IF NOT EXISTS Config (ID INTEGER PRIMARY KEY, CachePath TEXT NOT NULL DEFAULT '');
INSERT OR IGNORE INTO Config (ID, CachePath) VALUES (1, ''), (2, '');

-- PropHelper.GetProps: ID 1, Name 2, Type 3, Value 4, Tips 5.
CREATE TABLE IF NOT EXISTS ItemProps (IsEnabled INTEGER, ID INTEGER PRIMARY KEY, Name TEXT, Type INTEGER, Value TEXT, Tips TEXT, IsMod INTEGER DEFAULT 0);

-- Global.GetDataList reads ID 0, Name 1 and the tips at the index its caller gives (2 unless noted).
CREATE TABLE IF NOT EXISTS BornLuck (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT, IsMod INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS RoleBuff (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT, IsMod INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS Fate (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT, IsMod INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS InTrait (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT, IsMod INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS OutTrait (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT, IsMod INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS Hobby (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT, IsMod INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS Appellation (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS Elder (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS SkillGroup (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS TaoistLevel (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS Field (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS Field2 (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS Field3 (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS Grade (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS SchoolStand (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
CREATE TABLE IF NOT EXISTS SchoolFate (ID INTEGER PRIMARY KEY, Name TEXT, Tips TEXT);
-- Tips 3, HeartSkills 2 (the argument).
CREATE TABLE IF NOT EXISTS TaoistSeed (ID INTEGER PRIMARY KEY, Name TEXT, HeartSkills INTEGER, Tips TEXT);
-- Tips 3, selected by Type.
CREATE TABLE IF NOT EXISTS SchoolSlogan (ID INTEGER PRIMARY KEY, Name TEXT, Type INTEGER, Tips TEXT);
-- Tips 16; PropertyHelper sums the values from the ID above the old grade up to the new one.
CREATE TABLE IF NOT EXISTS RoleGrade (ID INTEGER PRIMARY KEY, Name TEXT, Grade INTEGER, AgeMax INTEGER, AbilityPoint INTEGER,
    Attack INTEGER, Defense INTEGER, HPMax INTEGER, MPMax INTEGER, SPMax INTEGER, Crit INTEGER, Guard INTEGER,
    CritValue INTEGER, GuardValue INTEGER, PyhcicalFree INTEGER, MagicFree INTEGER, Tips TEXT);

-- Names only (Tools.GetName, Tools.GetScoolName).
CREATE TABLE IF NOT EXISTS Post (ID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE IF NOT EXISTS SchoolName (ID INTEGER, NameType INTEGER, Name TEXT, PRIMARY KEY (NameType, ID));
CREATE TABLE IF NOT EXISTS SkillType (ID INTEGER PRIMARY KEY, Name TEXT);

-- PropertyHelper: the seed effects by level (ID 0, Level 1, EffectID 2, LevelID 3).
CREATE TABLE IF NOT EXISTS TaoistHeartEffect (ID INTEGER, Level INTEGER, EffectID INTEGER, LevelID INTEGER, PRIMARY KEY (ID, Level));

-- SkillHelper: SkillInfo ID 0, TypeID 1, Name 2; SkillEffect ID 0, ValueID 1, Tips 2.
CREATE TABLE IF NOT EXISTS SkillInfo (ID INTEGER PRIMARY KEY, TypeID INTEGER, Name TEXT);
CREATE TABLE IF NOT EXISTS SkillEffect (ID INTEGER, ValueID INTEGER, Tips TEXT);

-- Tools.GetSkillValue: value1 to value10 are columns 2 to 11, valueScale is column 14.
CREATE TABLE IF NOT EXISTS SkillValue (id INTEGER PRIMARY KEY, key TEXT, value1 REAL, value2 REAL, value3 REAL, value4 REAL,
    value5 REAL, value6 REAL, value7 REAL, value8 REAL, value9 REAL, value10 REAL, colorBind REAL, icon TEXT, valueScale TEXT);
