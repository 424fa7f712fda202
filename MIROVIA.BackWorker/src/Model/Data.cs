using Newtonsoft.Json.Linq;

namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// One selectable row: an ID and name from a database table (or a UUID and text from a save
    /// or text file), its tips and an optional extra value.
    /// </summary>
    public class Data : BaseData
    {
        public string Tips { get; set; }
        public string ToolTip { get; set; }
        public object Argument { get; set; }

        public Data()
        {
        }

        public Data(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public Data(int id, string name, string tips) : this(id, name)
        {
            Tips = tips;
        }

        public Data(int id, string name, string tips, object argument) : this(id, name, tips)
        {
            Argument = argument;
        }

        /// <summary>
        /// A file-system or save-data entry: its UUID is also its display name.
        /// </summary>
        public Data(string uuid)
        {
            UUID = uuid;
            Name = uuid;
        }

        public Data(string uuid, string name)
        {
            UUID = uuid;
            Name = name;
        }

        public Data(string uuid, int id)
        {
            UUID = uuid;
            ID = id;
        }

        public Data Clone()
        {
            return new Data(ID, Name, Tips, Argument) { UUID = UUID, ToolTip = ToolTip };
        }

        /// <summary>
        /// An entry of the luck lists q.qb and q.qn, read back by its "q" id.
        /// </summary>
        public JObject ToLuckJObject()
        {
            return new JObject(new JProperty("q", ID));
        }

        /// <summary>
        /// An entry of the taoist heart map qr and of playerLog.upGrade, read back by its "luck" id.
        /// </summary>
        public JObject ToTaoistHeartJObject()
        {
            return new JObject(new JProperty("luck", ID));
        }

        /// <summary>
        /// An entry of the appellation list qt.q, read back by its "q" id.
        /// </summary>
        public JObject ToJAppellationObject()
        {
            return new JObject(new JProperty("q", ID));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
