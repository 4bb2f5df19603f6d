/*
 * Supplies fonts to PdfSharp from Android's system fonts. ResolveTypeface picks the first system
 * font whose file name contains the family name, ignoring case, and returns that file name as the
 * face name. GetFont then looks up that exact file name and copies its bytes. For example,
 * "roboto" would match a file such as "Roboto-Regular.ttf". The isBold and isItalic arguments do
 * not affect which font is chosen.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics.Fonts;
using PdfSharp.Fonts;

namespace SetApp.Droid
{
    public class PDFSharpFontResolver : IFontResolver
    {
        public PDFSharpFontResolver()
        {
        }

        public byte[] GetFont(string faceName)
        {
            // DefaultIfEmpty().First() gives null instead of throwing when no file name matches,
            // and that null is turned into the exception below.
            var fontBuffer = SystemFonts.AvailableFonts
                .Where(f => f.File.Name == faceName).Select(f => f.Buffer).DefaultIfEmpty().First();

            if (fontBuffer == null)
            {
                throw new Exception($"{faceName} not found!");
            }

            // The array is sized from the buffer's remaining bytes, and Get copies exactly those
            // bytes into it.
            byte[] data = new byte[fontBuffer.Remaining()];
            fontBuffer.Get(data);

            return data;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            var lowerFamilyName = familyName.ToLower();
            var resolvedFont = SystemFonts.AvailableFonts
                .Where(f => f.File.Name.ToLower().Contains(lowerFamilyName))
                .DefaultIfEmpty().First();

            if (resolvedFont == null)
            {
                throw new Exception($"{familyName} not found!");
            }

            return new FontResolverInfo(resolvedFont.File.Name);
        }
    }
}
