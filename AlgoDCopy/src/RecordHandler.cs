/// <summary>
/// Accepts a parsed report record and does nothing with it.
/// </summary>
internal sealed class RecordHandler
{
    internal void HandleRecord(ReportRecord record)
    {
    }
}
