namespace DallaNix.Cqg.Adapter
{
    /// <summary>
    /// The one mapping between the aliases that the Java side uses and CQG full names: an
    /// instrument's alias is its full name.
    /// </summary>
    internal sealed class NamesDictionary
    {
        public string GetCqgName(string alias)
        {
            return alias;
        }

        public string GetAlias(CQG.ICQGInstrument instrument)
        {
            return instrument.FullName;
        }
    }
}
