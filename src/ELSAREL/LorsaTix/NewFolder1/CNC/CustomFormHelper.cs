/*
 * Parses G-code text files for an editor in two passes that share static state. CheckGcodeFile
 * scans each line word by word and records up to ten errors into caller buffers. AnalysisGcodeFile
 * then walks the lines, skipping those listed in errRows, and tracks the modal motion (G0-G3) and
 * the absolute or relative mode (G90/G91). It writes DrawPoint entries and lets AddArc cut arcs
 * into chords. Add widens the static range with every point it writes, and GetGcodeRange copies
 * that range out afterwards. currentLine, set by showCustomForm, marks the points of one line as
 * type 3.
 */
using System;
using System.Collections.Generic;
using ELSAREL.LorsaTix.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// G-code file analysis for the editor: syntax check, tool path points (G0-G3, G90/G91) and path range.
    /// </summary>
    public static class CustomFormHelper
    {
        /// <summary>
        /// This is the loose word pattern used by AnalysisGcodeFile: a letter, optional spaces and
        /// a signed number such as "X-12.5" or "Y.5". Any text between words is ignored, unlike in
        /// CheckGcodeFile.
        /// </summary>
        private static readonly Regex Word = new Regex(@"([A-Za-z])\s*([-+]?\d*\.?\d+)");
        /// <summary>
        /// These six floats are shared by Add and GetGcodeRange and hold the min and max of X, Y
        /// and Z. Because they are static, only one path's range is held at a time.
        /// </summary>
        private static readonly float[] range = new float[6];
        private static byte[] axisConf;
        /// <summary>
        /// -1 matches no line, so no point gets type 3 until showCustomForm is called.
        /// </summary>
        private static int currentLine = -1;
        /// <summary>
        /// These are the only G numbers CheckGcodeFile accepts; any other gives
        /// gERR_unrecognizedKeyG.
        /// </summary>
        private static readonly int[] knownG = { 0, 1, 2, 3, 4, 17, 18, 19, 20, 21, 90, 91, 92 };
        private const string Letters = "GMNXYZIJKRFSTP";

        /// <summary>
        /// Called with the caret line on click and key-up: the path of that line is the current
        /// path of the next analysis (points of type 3, drawn in the current-path colour).
        /// </summary>
        public static void showCustomForm(int line)
        {
            currentLine = line;
        }

        public static void SetAxisConf(byte[] conf)
        {
            axisConf = conf;
        }

        /// <summary>
        /// Checks the file; error codes go to errCodeLine[0..9], their zero-based lines to [10..19],
        /// and their words to 20-byte slots of errMessage. Lines here hold only known address words.
        /// </summary>
        public static void CheckGcodeFile(string path, byte[] errMessage, int[] errCodeLine, bool isSave)
        {
            // Both buffers are cleared first, so the slots after the last error stay zero. For ten
            // errors, errCodeLine needs at least 20 ints and errMessage needs 200 bytes.
            Array.Clear(errMessage, 0, errMessage.Length);
            Array.Clear(errCodeLine, 0, errCodeLine.Length);
            // A missing file is treated as empty and reports no errors.
            string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
            List<string> numbers = new List<string>();
            int count = 0;
            // Scanning stops after ten errors, which is the number of slots in the buffers.
            for (int l = 0; l < lines.Length && count < 10; l++)
            {
                // Parenthesised comments and everything after ';' are dropped before checking.
                // Upper-casing lets lower-case letters pass the Letters check.
                string text = Regex.Replace(lines[l], @"\(.*?\)|;.*$", "").Trim().ToUpperInvariant();
                // Fold markers (G49>, </G49>, >, <) and '/' comment lines carry no words.
                if (text == "" || text[0] == '/' || text[0] == '>' || text[0] == '<' || Regex.IsMatch(text, @"^G4[89]>"))
                    continue;
                // seen holds the letters of this line only. numbers holds N values for the whole
                // file, so a repeated line number is caught on any later line.
                List<char> seen = new List<char>();
                for (int c = 0; c < text.Length && count < 10; )
                {
                    if (char.IsWhiteSpace(text[c])) { c++; continue; }
                    // Matches one word at the current position: a letter, optional spaces and an
                    // optional signed number such as "12", "12." or ".5". The number is optional
                    // so that a bare letter can still be reported, as gERR_vauleNULL.
                    Match m = Regex.Match(text.Substring(c), @"^([A-Z])\s*([-+]?(\d+\.?\d*|\.\d+))?");
                    ErrGCodeEnum err = ErrGCodeEnum.OK;
                    // When nothing matches, the single offending character becomes the reported
                    // word.
                    string word = m.Success ? m.Value.Trim() : text.Substring(c, 1);
                    // The checks run in order and the first one that fails wins. For "G5" the
                    // number rounds to 5, which is not in knownG, so the error is
                    // gERR_unrecognizedKeyG. "X1 X2" fails at the second X with gERR_KeyRepeat,
                    // while G and M may repeat.
                    if (!m.Success)
                        err = ErrGCodeEnum.gERR_unrecognizedChar;
                    else if (Letters.IndexOf(m.Groups[1].Value[0]) < 0)
                        err = ErrGCodeEnum.gERR_unrecognizedKey;
                    else if (!m.Groups[2].Success)
                        err = ErrGCodeEnum.gERR_vauleNULL;
                    else if (m.Groups[1].Value == "G" && Array.IndexOf(knownG, (int)Math.Round(double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture))) < 0)
                        err = ErrGCodeEnum.gERR_unrecognizedKeyG;
                    else if ("GM".IndexOf(m.Groups[1].Value[0]) < 0 && seen.Contains(m.Groups[1].Value[0]))
                        err = ErrGCodeEnum.gERR_KeyRepeat;
                    else if (m.Groups[1].Value == "N" && numbers.Contains(m.Groups[2].Value))
                        err = ErrGCodeEnum.gERR_N_repeat;
                    // Each line records at most one error, because break leaves the line and
                    // scanning resumes on the next one.
                    if (err != ErrGCodeEnum.OK)
                    {
                        errCodeLine[count] = (int)err;
                        // The zero-based line index is stored ten slots after its code, so
                        // errCodeLine[k] and errCodeLine[k + 10] belong together.
                        errCodeLine[count + 10] = l;
                        byte[] w = System.Text.Encoding.ASCII.GetBytes(word);
                        // Each word gets a 20-byte slot, and at most 19 bytes are copied into it,
                        // so the slot keeps a trailing zero byte.
                        Array.Copy(w, 0, errMessage, count * 20, Math.Min(w.Length, 19));
                        count++;
                        break;
                    }
                    seen.Add(m.Groups[1].Value[0]);
                    if (m.Groups[1].Value == "N") numbers.Add(m.Groups[2].Value);
                    // Advances past the whole match, including any spaces between the letter and
                    // the number.
                    c += m.Length;
                }
            }
        }

        /// <summary>
        /// Fills the path points from the origin on; arcs are cut into short lines. Keeps the range of the points.
        /// </summary>
        public static void AnalysisGcodeFile(string path, NcAnalysis.DrawPoint[] points, int[] errRows)
        {
            float x = 0, y = 0, z = 0;
            int motion = 0, n = 0;
            bool relative = false;
            Array.Clear(range, 0, range.Length);
            Add(points, ref n, 1, x, y, z);
            string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
            // The loop stops once the point buffer is full. Add also drops points past the end, so
            // the last arc may be cut short.
            for (int l = 0; l < lines.Length && n < points.Length; l++)
            {
                // Lines whose zero-based index appears in errRows produce no points.
                if (Array.IndexOf(errRows, l) >= 0)
                    continue;
                string text = Regex.Replace(lines[l], @"\(.*?\)|;.*$", "");
                float? nx = null, ny = null, nz = null, i = null, j = null, r = null;
                foreach (Match m in Word.Matches(text))
                {
                    float v = float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                    switch (char.ToUpperInvariant(m.Groups[1].Value[0]))
                    {
                        case 'G':
                            // G0-G3 set the modal motion that later lines keep, and G90/G91 switch
                            // between absolute and relative targets. Other G numbers are ignored.
                            if (v <= 3) motion = (int)v;
                            else if (v == 90) relative = false;
                            else if (v == 91) relative = true;
                            break;
                        case 'X': nx = v; break;
                        case 'Y': ny = v; break;
                        case 'Z': nz = v; break;
                        case 'I': i = v; break;
                        case 'J': j = v; break;
                        case 'R': r = v; break;
                    }
                }
                // A line without X, Y or Z still updates the modes but adds no point.
                if (nx == null && ny == null && nz == null)
                    continue;
                // An axis that is not given keeps its current value, and under G91 a given value
                // is an offset. For example, at x = 10, "G91 X5" gives tx = 15 and "G90 X5" gives
                // tx = 5.
                float tx = nx == null ? x : relative ? x + nx.Value : nx.Value;
                float ty = ny == null ? y : relative ? y + ny.Value : ny.Value;
                float tz = nz == null ? z : relative ? z + nz.Value : nz.Value;
                // The point type is 3 for the caret's line; otherwise it is 1 for G0 and 2 for
                // G1-G3.
                byte type = (byte)(l == currentLine ? 3 : motion == 0 ? 1 : 2);
                // Arcs first add their intermediate points; the end point is then added by Add
                // below.
                if (motion == 2 || motion == 3)
                    AddArc(points, ref n, type, motion == 2, x, y, z, tx, ty, tz, i, j, r);
                Add(points, ref n, type, tx, ty, tz);
                // The target becomes the start of the next move.
                x = tx; y = ty; z = tz;
            }
        }

        /// <summary>
        /// Range of the last analysed path: min X, max X, min Y, max Y, min Z, max Z.
        /// </summary>
        public static void GetGcodeRange(float[] result)
        {
            // Copies at most the shorter of the two lengths.
            Array.Copy(range, result, Math.Min(range.Length, result.Length));
        }

        private static void AddArc(NcAnalysis.DrawPoint[] points, ref int n, byte type, bool clockwise, float x0, float y0, float z0,
            float x1, float y1, float z1, float? i, float? j, float? r)
        {
            // The centre comes from the I/J offsets relative to the start when either one is
            // given, with a missing one counting as 0. Otherwise it comes from R, and with neither
            // no arc points are added.
            double cx, cy;
            if (i != null || j != null)
            {
                cx = x0 + (i ?? 0);
                cy = y0 + (j ?? 0);
            }
            else if (r != null)
            {
                double dx = x1 - x0, dy = y1 - y0, d = Math.Sqrt(dx * dx + dy * dy);
                // No centre exists when the start and end coincide or |R| is shorter than half the
                // chord, so only the end point gets drawn.
                if (d == 0 || Math.Abs(r.Value) < d / 2)
                    return;
                // h is the distance from the chord midpoint to the centre along the chord's
                // normal. Its sign picks the side of the chord and flips for clockwise arcs and
                // again for a negative R. For example, from (0,0) to (10,0) with R 5,
                // counter-clockwise: d = 10, h = 0, so the centre is (5,0).
                double h = Math.Sqrt(r.Value * r.Value - d * d / 4) * ((clockwise ^ r.Value < 0) ? -1 : 1);
                cx = x0 + dx / 2 - h * dy / d;
                cy = y0 + dy / 2 + h * dx / d;
            }
            else
            {
                return;
            }
            double a0 = Math.Atan2(y0 - cy, x0 - cx), a1 = Math.Atan2(y1 - cy, x1 - cx);
            double sweep = a1 - a0;
            // Forces the sign of the sweep to match the direction, and equal start and end angles
            // give a full circle. In the example above, a0 = π and a1 = 0 give a sweep of -π,
            // which is corrected to +π for counter-clockwise.
            if (clockwise && sweep >= 0) sweep -= 2 * Math.PI;
            if (!clockwise && sweep <= 0) sweep += 2 * Math.PI;
            // The radius is measured to the start point, so the end may lie off this circle if the
            // I/J values do not fit it.
            double radius = Math.Sqrt((x0 - cx) * (x0 - cx) + (y0 - cy) * (y0 - cy));
            // This gives about one chord per 10 degrees, with at least 2. A half circle (sweep π)
            // gives 18 steps.
            int steps = Math.Max(2, (int)(Math.Abs(sweep) * 18 / Math.PI));
            // Only the inner points s = 1 to steps-1 are added, because the start and end come
            // from the caller's moves. Z is interpolated linearly, which gives a helix when Z
            // changes.
            for (int s = 1; s < steps; s++)
            {
                double a = a0 + sweep * s / steps;
                Add(points, ref n, type, (float)(cx + radius * Math.Cos(a)), (float)(cy + radius * Math.Sin(a)), z0 + (z1 - z0) * s / steps);
            }
        }

        private static void Add(NcAnalysis.DrawPoint[] points, ref int n, byte type, float x, float y, float z)
        {
            // Points beyond the buffer are dropped and do not widen the range.
            if (n >= points.Length)
                return;
            points[n].PointType = type;
            points[n].X = x;
            points[n].Y = y;
            points[n].Z = z;
            // The first point sets all six bounds, and later points only widen them.
            if (n == 0 || x < range[0]) range[0] = x;
            if (n == 0 || x > range[1]) range[1] = x;
            if (n == 0 || y < range[2]) range[2] = y;
            if (n == 0 || y > range[3]) range[3] = y;
            if (n == 0 || z < range[4]) range[4] = z;
            if (n == 0 || z > range[5]) range[5] = z;
            n++;
        }
    }
}
