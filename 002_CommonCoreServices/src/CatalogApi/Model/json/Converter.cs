/*
 * Shared Newtonsoft settings for catalog JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;

namespace Common.Core.Services.CatalogApi.Model.json
{
    internal static class Converter
    {
         /// <summary>
         /// Metadata properties such as $type are read as ordinary data, date-like strings are not
         /// auto-converted for untyped targets, and ISO times without an offset are taken as UTC.
         /// </summary>
         public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            }
        };        
    }
}
