using Newtonsoft.Json.Linq;

namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// A skill of a role's skill map (k): its type, info and grade, up to eleven effects with
    /// their experience, and whether it is in use (State).
    /// </summary>
    public class Skill : BaseData
    {
        private bool _State;

        public int EffectExp { get; set; }
        public Data Type { get; set; }
        public Data Info { get; set; }
        public Data Grade { get; set; }
        public bool State { get { return _State; } set { Set(ref _State, value); } }

        public Data Effect1 { get; set; }
        public Data Effect2 { get; set; }
        public Data Effect3 { get; set; }
        public Data Effect4 { get; set; }
        public Data Effect5 { get; set; }
        public Data Effect6 { get; set; }
        public Data Effect7 { get; set; }
        public Data Effect8 { get; set; }
        public Data Effect9 { get; set; }
        public Data Effect10 { get; set; }
        public Data Effect11 { get; set; }
        public int Exp1 { get; set; }
        public int Exp2 { get; set; }
        public int Exp3 { get; set; }
        public int Exp4 { get; set; }
        public int Exp5 { get; set; }
        public int Exp6 { get; set; }
        public int Exp7 { get; set; }
        public int Exp8 { get; set; }
        public int Exp9 { get; set; }
        public int Exp10 { get; set; }
        public int Exp11 { get; set; }

        /// <summary>
        /// The skill-map entry, laid out as SkillHelper.GetSkillList reads it: q.q the UUID, q.w
        /// the values (index 3 type, 4 info, 5 grade, then the effect ids, one slot, then their
        /// experience), w the skill experience. The slots the reader does not read are 0.
        /// </summary>
        public JObject ToJObject()
        {
            Data[] effects = { Effect1, Effect2, Effect3, Effect4, Effect5, Effect6, Effect7, Effect8, Effect9, Effect10, Effect11 };
            int[] exps = { Exp1, Exp2, Exp3, Exp4, Exp5, Exp6, Exp7, Exp8, Exp9, Exp10, Exp11 };
            JArray values = new JArray(0, 0, 0, Type?.ID ?? 0, Info?.ID ?? 0, Grade?.ID ?? 0);
            int count = 0;
            while (count < effects.Length && effects[count] != null)
            {
                values.Add(effects[count].ID);
                count++;
            }
            values.Add(0);
            for (int i = 0; i < count; i++)
            {
                values.Add(exps[i]);
            }
            return new JObject(
                new JProperty("q", new JObject(new JProperty("q", UUID), new JProperty("w", values), new JProperty("e", ""))),
                new JProperty("w", EffectExp),
                new JProperty("e", 0),
                new JProperty("r", new JObject(new JProperty("allObject", new JObject()))));
        }
    }
}
