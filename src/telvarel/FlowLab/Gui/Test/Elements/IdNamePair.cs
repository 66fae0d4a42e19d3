namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// An entry of a bound combo box: Id is the ValueMember, Name the DisplayMember.
    /// </summary>
    public class IdNamePair
    {
        public IdNamePair(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }
    }
}
