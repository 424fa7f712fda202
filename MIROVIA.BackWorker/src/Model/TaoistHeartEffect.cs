using Newtonsoft.Json.Linq;

namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// One row of the TaoistHeartEffect table (ID, Level, EffectID, LevelID).
    /// </summary>
    public class TaoistHeartEffect
    {
        public int ID { get; set; }
        public int Level { get; set; }
        public int EffectID { get; set; }
        public int LevelID { get; set; }

        public TaoistHeartEffect(int id, int level, int effectID, int levelID)
        {
            ID = id;
            Level = level;
            EffectID = effectID;
            LevelID = levelID;
        }

        /// <summary>
        /// An entry of the luck list q.qn carrying the given effect id as "q".
        /// </summary>
        public JObject ToJObject(int id)
        {
            return new JObject(new JProperty("q", id));
        }
    }
}
