// Stand-in for the lexing part of the FsLexYacc runtime, which the NuGet registry here does not
// serve. It holds only what the spec parser calls: a LexBuffer over a string, a DFA interpreter
// over the lexer's tables and the Position of a symbol in the input.
using System;

namespace FSharp.Text.Lexing
{
    /// <summary>
    /// A place in the input, as its offset from the start.
    /// </summary>
    public readonly struct Position
    {
        public Position(int absoluteOffset)
        {
            AbsoluteOffset = absoluteOffset;
        }

        public int AbsoluteOffset { get; }
    }

    /// <summary>
    /// Input being tokenized, with the bounds of the lexeme matched last.
    /// </summary>
    public sealed class LexBuffer<T>
    {
        internal readonly T[] Buffer;
        internal int LexemeStart;
        internal int LexemeEnd;

        internal LexBuffer(T[] buffer)
        {
            Buffer = buffer;
        }

        public static LexBuffer<char> FromString(string text) => new LexBuffer<char>(text.ToCharArray());

        public static string LexemeString(LexBuffer<char> lexbuf) =>
            new string(lexbuf.Buffer, lexbuf.LexemeStart, lexbuf.LexemeEnd - lexbuf.LexemeStart);
    }

    /// <summary>
    /// A lexer's DFA. trans[state] starts with the state reached at the end of the input, followed
    /// by triples (first char, last char, next state); accept[state] is the rule that the state
    /// accepts. NoState in either table means none.
    /// </summary>
    public sealed class UnicodeTables
    {
        private const ushort NoState = ushort.MaxValue;
        private readonly ushort[][] trans;
        private readonly ushort[] accept;

        public UnicodeTables(ushort[][] trans, ushort[] accept)
        {
            this.trans = trans;
            this.accept = accept;
        }

        /// <summary>
        /// Matches the longest lexeme from the end of the last one and returns its rule; the DFA's
        /// accepting states already carry the lower rule where two rules match the same text.
        /// </summary>
        public int Interpret(int start, LexBuffer<char> lexbuf)
        {
            int pos = lexbuf.LexemeEnd, state = start, rule = NoState, end = pos;
            while (true)
            {
                ushort[] row = trans[state];
                int next = NoState;
                if (pos == lexbuf.Buffer.Length)
                {
                    next = row[0];
                }
                else
                {
                    char c = lexbuf.Buffer[pos];
                    for (int i = 1; i < row.Length; i += 3)
                    {
                        if (row[i] <= c && c <= row[i + 1])
                        {
                            next = row[i + 2];
                            break;
                        }
                    }
                }
                if (next == NoState)
                {
                    break;
                }
                state = next;
                if (pos < lexbuf.Buffer.Length)
                {
                    pos++;
                }
                if (accept[state] != NoState)
                {
                    rule = accept[state];
                    end = pos;
                }
            }
            if (rule == NoState)
            {
                throw new Exception($"unrecognized input at position {lexbuf.LexemeEnd}");
            }
            lexbuf.LexemeStart = lexbuf.LexemeEnd;
            lexbuf.LexemeEnd = end;
            return rule;
        }
    }
}
