namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// A related role in a relation list: its UUID, its name and, for the relation map x.d, the
    /// relation value.
    /// </summary>
    public class Relation : BaseData
    {
        public double Intim { get; set; }

        public Relation(string uuid, string name)
        {
            UUID = uuid;
            Name = name;
        }

        public Relation(string uuid, string name, double intim) : this(uuid, name)
        {
            Intim = intim;
        }
    }
}
