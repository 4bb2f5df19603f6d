/*
 * Two export formats, CSV and PDF; Csv is the default value 0.
 */
namespace SetApp.Protocol
{
    public enum ExportFormat { Csv, Pdf }
}
