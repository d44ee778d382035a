// Stand-in for the parsing part of the FsLexYacc runtime, which the NuGet registry here does not
// serve. It holds only what the spec parser calls: the LR driver over the parser's tables, the
// parse state its reductions read, the error context and the Accept exception.
using System;
using System.Collections.Generic;
using FSharp.Text.Lexing;
using Microsoft.FSharp.Core;

namespace FSharp.Text.Parsing
{
    /// <summary>
    /// What a reduction sees of the rule being reduced.
    /// </summary>
    public interface IParseState
    {
        /// <summary>
        /// The value of the i-th symbol of the rule, counting from 1.
        /// </summary>
        object GetInput(int i);

        /// <summary>
        /// Where the i-th symbol of the rule starts in the input, counting from 1.
        /// </summary>
        Position InputStartPosition(int i);

        /// <summary>
        /// Where the i-th symbol of the rule ends in the input, counting from 1.
        /// </summary>
        Position InputEndPosition(int i);
    }

    public sealed class ParseErrorContext<TToken>
    {
        internal ParseErrorContext(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    /// <summary>
    /// Thrown by the start rule's reduction to carry the result out of the driver.
    /// </summary>
    public sealed class Accept : Exception
    {
        internal readonly object Result;

        public Accept(object result)
        {
            Result = result;
        }
    }

    /// <summary>
    /// An LR parser. actions[state] holds pairs (token tag, action), where an action below
    /// ReduceBase shifts to that state and one from ReduceBase on reduces by rule action -
    /// ReduceBase; immediateActions[state] is a rule reduced without reading a token, or NoAction.
    /// gotos[state] holds pairs (nonterminal, next state); for each rule, ruleLengths has the
    /// number of its symbols and ruleNonTerminals the nonterminal it makes.
    /// </summary>
    public sealed class Tables<TToken>
    {
        private const ushort ReduceBase = 0x8000;
        private const ushort NoAction = ushort.MaxValue;
        private readonly ushort[][] actions;
        private readonly ushort[] immediateActions;
        private readonly ushort[][] gotos;
        private readonly ushort[] ruleLengths;
        private readonly ushort[] ruleNonTerminals;
        private readonly FSharpFunc<IParseState, object>[] reductions;
        private readonly FSharpFunc<TToken, int> tagOfToken;
        private readonly FSharpFunc<TToken, object> dataOfToken;
        private readonly FSharpFunc<ParseErrorContext<TToken>, Unit> parseError;

        public Tables(ushort[][] actions, ushort[] immediateActions, ushort[][] gotos, ushort[] ruleLengths, ushort[] ruleNonTerminals, FSharpFunc<IParseState, object>[] reductions, FSharpFunc<TToken, int> tagOfToken, FSharpFunc<TToken, object> dataOfToken, FSharpFunc<ParseErrorContext<TToken>, Unit> parseError)
        {
            this.actions = actions;
            this.immediateActions = immediateActions;
            this.gotos = gotos;
            this.ruleLengths = ruleLengths;
            this.ruleNonTerminals = ruleNonTerminals;
            this.reductions = reductions;
            this.tagOfToken = tagOfToken;
            this.dataOfToken = dataOfToken;
            this.parseError = parseError;
        }

        private sealed class ParseState : IParseState
        {
            internal readonly List<object> Values = new List<object>();
            internal readonly List<Position> Starts = new List<Position>();
            internal readonly List<Position> Ends = new List<Position>();
            internal int RuleStart;

            public object GetInput(int i) => Values[RuleStart + i - 1];

            public Position InputStartPosition(int i) => Starts[RuleStart + i - 1];

            public Position InputEndPosition(int i) => Ends[RuleStart + i - 1];
        }

        private static ushort Find(ushort[] pairs, int key)
        {
            for (int i = 0; i < pairs.Length; i += 2)
            {
                if (pairs[i] == key)
                {
                    return pairs[i + 1];
                }
            }
            return NoAction;
        }

        /// <summary>
        /// Parses from startState, reading tokens from lexer only when a state needs one, and
        /// returns the value that the start rule's reduction carries out in Accept.
        /// </summary>
        public object Interpret(FSharpFunc<LexBuffer<char>, TToken> lexer, LexBuffer<char> lexbuf, int startState)
        {
            var states = new List<int> { startState };
            var parseState = new ParseState();
            TToken token = default;
            bool haveToken = false;
            while (true)
            {
                int state = states[states.Count - 1];
                int action = immediateActions[state];
                if (action == NoAction)
                {
                    if (!haveToken)
                    {
                        token = lexer.Invoke(lexbuf);
                        haveToken = true;
                    }
                    action = Find(actions[state], tagOfToken.Invoke(token));
                    if (action == NoAction)
                    {
                        var context = new ParseErrorContext<TToken>($"syntax error at {token}");
                        parseError.Invoke(context);
                        throw new Exception(context.Message);
                    }
                    if (action < ReduceBase)
                    {
                        states.Add(action);
                        parseState.Values.Add(dataOfToken.Invoke(token));
                        parseState.Starts.Add(new Position(lexbuf.LexemeStart));
                        parseState.Ends.Add(new Position(lexbuf.LexemeEnd));
                        haveToken = false;
                        continue;
                    }
                    action -= ReduceBase;
                }
                int length = ruleLengths[action];
                parseState.RuleStart = parseState.Values.Count - length;
                object value;
                try
                {
                    value = reductions[action].Invoke(parseState);
                }
                catch (Accept accept)
                {
                    return accept.Result;
                }
                Position start = parseState.Starts[parseState.RuleStart], end = parseState.Ends[parseState.Ends.Count - 1];
                states.RemoveRange(states.Count - length, length);
                parseState.Values.RemoveRange(parseState.RuleStart, length);
                parseState.Starts.RemoveRange(parseState.RuleStart, length);
                parseState.Ends.RemoveRange(parseState.RuleStart, length);
                states.Add(Find(gotos[states[states.Count - 1]], ruleNonTerminals[action]));
                parseState.Values.Add(value);
                parseState.Starts.Add(start);
                parseState.Ends.Add(end);
            }
        }
    }
}
