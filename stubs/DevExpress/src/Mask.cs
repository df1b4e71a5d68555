// Stands in for the regular-expression input masks of the DevExpress.XtraEditors.Mask part of the DevExpress
// WinForms library: text is accepted while it can still grow into a match, and required literals are typed in.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// A mask made of a sequence of single-character atoms (\d, \w, ., [..], literals), each optionally
    /// quantified (?, *, +, {n}, {n,m}). Masks with other constructs are not enforced.
    /// </summary>
    internal sealed class RegularMask
    {
        private sealed class Atom
        {
            public Regex Char;
            public char? Literal;
            public int Min = 1;
            public int Max = 1;
        }

        private readonly List<Atom> m_atoms;

        private RegularMask(List<Atom> atoms) { m_atoms = atoms; }

        /// <summary>Parses the mask, or returns null when it is not a plain sequence of atoms.</summary>
        public static RegularMask Parse(string mask)
        {
            var atoms = new List<Atom>();
            int i = 0;
            while (i < mask.Length)
            {
                var atom = new Atom();
                char c = mask[i];
                if (c == '\\' && i + 1 < mask.Length)
                {
                    char n = mask[i + 1];
                    if ("dDwWsS".IndexOf(n) >= 0)
                    {
                        atom.Char = new Regex("^\\" + n + "$");
                    }
                    else
                    {
                        atom.Literal = n;
                    }
                    i += 2;
                }
                else if (c == '[')
                {
                    int end = mask.IndexOf(']', i + 2);
                    if (end < 0)
                    {
                        return null;
                    }
                    atom.Char = new Regex("^" + mask.Substring(i, end - i + 1) + "$");
                    i = end + 1;
                }
                else if (c == '.')
                {
                    atom.Char = new Regex("^.$");
                    i++;
                }
                else if ("()|^$*+?{}".IndexOf(c) >= 0)
                {
                    return null;
                }
                else
                {
                    atom.Literal = c;
                    i++;
                }
                if (i < mask.Length)
                {
                    switch (mask[i])
                    {
                        case '?': atom.Min = 0; i++; break;
                        case '*': atom.Min = 0; atom.Max = int.MaxValue; i++; break;
                        case '+': atom.Max = int.MaxValue; i++; break;
                        case '{':
                            int close = mask.IndexOf('}', i);
                            if (close < 0)
                            {
                                return null;
                            }
                            string[] parts = mask.Substring(i + 1, close - i - 1).Split(',');
                            atom.Min = int.Parse(parts[0]);
                            atom.Max = parts.Length == 1 ? atom.Min : parts[1].Length == 0 ? int.MaxValue : int.Parse(parts[1]);
                            i = close + 1;
                            break;
                    }
                }
                atoms.Add(atom);
            }
            return new RegularMask(atoms);
        }

        /// <summary>True when the text is the beginning of (or all of) a matching text.</summary>
        public bool IsPrefix(string text) => Consume(text, 0, 0, 0);

        /// <summary>
        /// Makes an edit acceptable: the new text itself, or the old text with required literals typed in before the
        /// added character. Returns null when neither fits the mask.
        /// </summary>
        public string Accept(string oldText, string newText)
        {
            if (IsPrefix(newText))
            {
                return newText;
            }
            if (newText.Length != oldText.Length + 1 || !newText.StartsWith(oldText, StringComparison.Ordinal))
            {
                return null;
            }
            char typed = newText[newText.Length - 1];
            string candidate = oldText;
            for (int guard = 0; guard < m_atoms.Count; guard++)
            {
                char? literal = NextLiteral(candidate);
                if (literal == null)
                {
                    return null;
                }
                candidate += literal.Value;
                if (IsPrefix(candidate + typed))
                {
                    return candidate + typed;
                }
            }
            return null;
        }

        private char? NextLiteral(string text)
        {
            foreach (Atom atom in m_atoms)
            {
                if (atom.Literal != null && IsPrefix(text + atom.Literal.Value))
                {
                    return atom.Literal;
                }
            }
            return null;
        }

        private bool Consume(string text, int pos, int atomIndex, int count)
        {
            if (pos == text.Length)
            {
                return true;
            }
            if (atomIndex >= m_atoms.Count)
            {
                return false;
            }
            Atom atom = m_atoms[atomIndex];
            char c = text[pos];
            bool fits = atom.Literal != null ? atom.Literal.Value == c : atom.Char.IsMatch(c.ToString());
            if (count < atom.Max && fits && Consume(text, pos + 1, atomIndex, count + 1))
            {
                return true;
            }
            return count >= atom.Min && Consume(text, pos, atomIndex + 1, 0);
        }
    }
}
