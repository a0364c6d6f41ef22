/*
 * Maps a file extension, with its leading dot, to the content type of an uploaded document, and
 * falls back to a generic binary type for anything not listed. One static table serves every
 * instance.
 */
using System;
using System.Collections.Generic;

namespace ZenriVia.Controller
{
    /// <summary>
    /// Content type of an uploaded document, by file extension (with the leading dot).
    /// </summary>
    public class MimeTypeMap
    {
        /// <summary>
        /// Keys compare ordinally and ignore case, so ".PDF" and ".pdf" both give
        /// "application/pdf". A key without the dot, such as "pdf", finds nothing.
        /// </summary>
        private static readonly Dictionary<string, string> tipos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".pdf", "application/pdf" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".png", "image/png" },
            { ".gif", "image/gif" },
            { ".bmp", "image/bmp" },
            { ".tif", "image/tiff" },
            { ".tiff", "image/tiff" },
            { ".doc", "application/msword" },
            { ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
            { ".xls", "application/vnd.ms-excel" },
            { ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            { ".txt", "text/plain" },
            { ".zip", "application/zip" }
        };

        public string getMimeType(string extension)
        {
            string tipo;
            // The null check must come first because Dictionary.TryGetValue throws on a null key.
            // Null, empty and unlisted extensions all reach the fallback below.
            if (extension != null && tipos.TryGetValue(extension, out tipo))
                return tipo;
            return "application/octet-stream";
        }
    }
}
