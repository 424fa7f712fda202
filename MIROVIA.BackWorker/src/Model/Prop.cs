using Newtonsoft.Json.Linq;

namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// An item of a role's z.allProps list, or a row of ItemProps offered for adding: UUID, item
    /// id, name, count (Num), type, value and tips.
    /// </summary>
    public class Prop : BaseData
    {
        public int Num { get; set; }
        public int Type { get; set; }
        public string Value { get; set; }
        public string Tips { get; set; }

        public Prop(string uuid, int id, string name, int num, int type, string tips)
        {
            UUID = uuid;
            ID = id;
            Name = name;
            Num = num;
            Type = type;
            Tips = tips;
        }

        public Prop(string uuid, int id, string name, int num, int type, string value, string tips)
            : this(uuid, id, name, num, type, tips)
        {
            Value = value;
        }

        /// <summary>
        /// A stackable entry of z.allProps: "q" the UUID and "w" [1, id, count], as PropHelper
        /// reads it back.
        /// </summary>
        public JObject ToJObject()
        {
            return new JObject(new JProperty("q", UUID), new JProperty("w", new JArray(1, ID, Num)));
        }
    }
}
