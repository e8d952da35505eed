namespace ZenreDor.Building
{
    public delegate void DataHandlerDelegate(DataHandlerArgs args);
}
