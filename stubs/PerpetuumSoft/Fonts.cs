// Part of the stand-in for PerpetuumSoft's report engine: gives PDFsharp the TrueType files of the
// styles' fonts (PDFsharp finds none by itself outside Windows), and builds the font of a style.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Rendering
{
    /// <summary>
    /// Indexes .ttf files from the system font folder and common Unix font folders by file name
    /// without extension, keeping the first file found for each name, and on first use of the class
    /// installs itself as PDFsharp's font resolver if none is set. ResolveTypeface maps a family
    /// and bold/italic to a file path that GetFont reads back, and Of builds a style's XFont from
    /// the style sheet.
    /// </summary>
    internal sealed class Fonts : IFontResolver
    {
        private static readonly Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static Fonts()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            foreach (string dir in new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts", Path.Combine(home, ".fonts") })
            {
                if (dir.Length == 0 || !Directory.Exists(dir)) continue;
                foreach (string file in Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories))
                    if (!files.ContainsKey(Path.GetFileNameWithoutExtension(file))) files[Path.GetFileNameWithoutExtension(file)] = file;
            }
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new Fonts();
        }

        /// <summary>Files are named family-style ("LiberationSans-Bold", "DejaVuSans-Oblique"); an
        /// uninstalled family falls back to Liberation Sans, then DejaVu Sans.</summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string[] styles = bold && italic ? new[] { "BoldItalic", "BoldOblique" } : bold ? new[] { "Bold" } : italic ? new[] { "Italic", "Oblique" } : new[] { "Regular", "" };
            foreach (string family in new[] { familyName, "Liberation Sans", "DejaVu Sans" })
                foreach (string style in styles)
                {
                    string key = family.Replace(" ", string.Empty), file;
                    if (files.TryGetValue(key + "-" + style, out file) || files.TryGetValue(key + style, out file)) return new FontResolverInfo(file);
                }
            return null;
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }

        internal static XFont Of(StyleSheet sheet, string style, PdfFontEmbedding embedding)
        {
            XFontStyleEx fs = (sheet.Get(style, "Bold", "false") == "true" ? XFontStyleEx.Bold : 0) | (sheet.Get(style, "Italic", "false") == "true" ? XFontStyleEx.Italic : 0);
            return new XFont(sheet.Get(style, "Font", "Liberation Sans"), Size(sheet, style), fs, new XPdfFontOptions(embedding));
        }

        internal static double Size(StyleSheet sheet, string style)
        {
            return double.Parse(sheet.Get(style, "Size", "9"), CultureInfo.InvariantCulture);
        }
    }
}
