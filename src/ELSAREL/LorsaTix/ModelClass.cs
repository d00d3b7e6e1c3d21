namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// One entry of UpDataModel.xml: a model name and the system it runs.
    /// </summary>
    public class ModelClass
    {
        public string ModelName;
        public string PLCSystem;
    }
}
