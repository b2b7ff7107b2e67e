// Stand-in for PrintCE, the PDF and printer library of Windows CE: the fixed-pitch font its pages
// are written in, found among the TrueType fonts of the machine (Debian: fonts-dejavu-core).
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Fonts;

namespace PrintCENET
{
    /// <summary>
    /// Gives PDFsharp the faces of one fixed-pitch family, whatever family is asked for.
    /// </summary>
    internal class FixedPitchFontResolver : IFontResolver
    {
        internal const string FamilyName = "PrintCE Mono";

        private static readonly string[] Folders = new string[]
        {
            "/usr/share/fonts", "/usr/local/share/fonts", Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
        };

        /// <summary>
        /// Candidate files of each face: regular, bold, italic, bold italic.
        /// </summary>
        private static readonly Dictionary<string, string[]> Faces = new Dictionary<string, string[]>
        {
            { "Mono", new string[] { "DejaVuSansMono.ttf", "LiberationMono-Regular.ttf", "cour.ttf" } },
            { "Mono-Bold", new string[] { "DejaVuSansMono-Bold.ttf", "LiberationMono-Bold.ttf", "courbd.ttf" } },
            { "Mono-Italic", new string[] { "DejaVuSansMono-Oblique.ttf", "LiberationMono-Italic.ttf", "couri.ttf" } },
            { "Mono-BoldItalic", new string[] { "DejaVuSansMono-BoldOblique.ttf", "LiberationMono-BoldItalic.ttf", "courbi.ttf" } },
        };

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo("Mono" + (isBold || isItalic ? "-" : "") + (isBold ? "Bold" : "") + (isItalic ? "Italic" : ""));
        }

        /// <summary>
        /// The bytes of the face's file; a face with no file falls back to the regular one.
        /// </summary>
        public byte[] GetFont(string faceName)
        {
            string file = Find(Faces[faceName]) ?? Find(Faces["Mono"]);
            if (file == null)
            {
                throw new InvalidOperationException("No fixed-pitch TrueType font found (DejaVu Sans Mono, Liberation Mono or Courier New)");
            }
            return File.ReadAllBytes(file);
        }

        private static string Find(string[] names)
        {
            foreach (string name in names)
            {
                foreach (string folder in Folders)
                {
                    if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                    {
                        continue;
                    }
                    string[] found = Directory.GetFiles(folder, name, SearchOption.AllDirectories);
                    if (found.Length > 0)
                    {
                        return found[0];
                    }
                }
            }
            return null;
        }
    }
}
