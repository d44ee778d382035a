/*
 * Turns spec text into a list of species marks and a list of components. parseSpec first resets
 * the shared registry: the name-to-index map, the components by name and the next-index counter.
 * It then wraps the string in a char lex buffer and passes it, with one shared lexer function, to
 * Parser.parse. That function forwards each call to Lexer.tokenize, which runs the lexer tables'
 * state machine and maps each matched action number to a token.
 */
using Microsoft.FSharp.Core;

[CompilationMapping(SourceConstructFlags.Module)]
public static class SpecParse
{
  /// <summary>
  /// Wraps tokenize as an F# function value, the form Parser.parse takes as its lexer; it holds no
  /// fields, so the single Instance serves every parse.
  /// </summary>
  [System.Serializable]
  internal sealed class LexerFunction : FSharpFunc<FSharp.Text.Lexing.LexBuffer<char>, Parser.token>
  {
    [System.Diagnostics.DebuggerNonUserCode]
    internal LexerFunction() { }
    public override Parser.token Invoke(FSharp.Text.Lexing.LexBuffer<char> lexbuf) => Lexer.tokenize(lexbuf);
    internal static readonly SpecParse.LexerFunction Instance = new SpecParse.LexerFunction();
  }

  /// <summary>
  /// Reads the text of a spec: one mark per species index (-1 for an input, 0 for the others) and
  /// the components in the order written. Each call starts with no species and no components.
  /// </summary>
  public static System.Tuple<Microsoft.FSharp.Collections.FSharpList<int>, Microsoft.FSharp.Collections.FSharpList<Components.Component>> parseSpec(string text)
  {
    // All three registry entries are reset before the buffer is built, so each parse starts from
    // an empty registry and index 0.
    App.Parsing.Registry.NamesToIndex.Clear();
    App.Parsing.Registry.ComponentsByName.Clear();
    App.Parsing.Registry.NextIndex = 0;
    FSharp.Text.Lexing.LexBuffer<char> lexbuf = FSharp.Text.Lexing.LexBuffer<char>.FromString(text);
    // Each call to Instance advances the same lexbuf past one match, so the parser and lexer share
    // this single read position.
    return Parser.parse(SpecParse.LexerFunction.Instance, lexbuf);
  }
}
[CompilationMapping(SourceConstructFlags.Module)]
public static class Lexer
{
  /// <summary>
  /// Gives the text of the current match; tokenize reads the same text through LexemeString
  /// directly.
  /// </summary>
  public static string lexeme(FSharp.Text.Lexing.LexBuffer<char> lexbuf)
  {
    return FSharp.Text.Lexing.LexBuffer<char>.LexemeString(lexbuf);
  }
  [CompilationMapping(SourceConstructFlags.Value)]
  public static ushort[][] trans
  {
    get
    {
      return App.Parsing.LexerTables.trans;
    }
  }
  [CompilationMapping(SourceConstructFlags.Value)]
  public static ushort[] actions
  {
    get
    {
      return App.Parsing.LexerTables.actions;
    }
  }
  [CompilationMapping(SourceConstructFlags.Value)]
  public static FSharp.Text.Lexing.UnicodeTables _fslex_tables
  {
    get
    {
      return App.Parsing.LexerTables._fslex_tables;
    }
  }
  /// <summary>
  /// Has no exit from its loop, so it never returns a value of A.
  /// </summary>
  public static A _fslex_dummy<A>()
  {
    while (true)
    {
    }
  }
  public static Parser.token tokenize(FSharp.Text.Lexing.LexBuffer<char> lexbuf)
  {
    while (true)
    {
      // Runs the state machine from start state 0 at lexbuf's position and returns the number of
      // the matching action.
      switch (_fslex_tables.Interpret(0, lexbuf))
      {
        case 0:
          // Action 0 gives no token, so its matched text is dropped and scanning resumes right
          // after it.
          continue;
        case 1:
          return Parser.token.NULL;
        case 2:
          return Parser.token.ARROW;
        case 3:
          return Parser.token.INPUT;
        case 4:
          return Parser.token.SPECIES;
        case 5:
          return Parser.token.IF;
        case 6:
          return Parser.token.THEN;
        case 7:
          return Parser.token.AND;
        case 8:
          return Parser.token.REACTIONS;
        case 9:
          return Parser.token.INVARIANTS;
        case 10:
          return Parser.token.GOALS;
        case 11:
          return Parser.token.TERMINAL;
        case 12:
          return Parser.token.BOUNDS;
        case 13:
          return Parser.token.COMPONENTS;
        case 14:
          return Parser.token.LTE;
        case 15:
          return Parser.token.MOD;
        case 16:
          // Name tokens carry the matched text, so the parser can tell names apart.
          return Parser.token.NewNamePrime(FSharp.Text.Lexing.LexBuffer<char>.LexemeString(lexbuf));
        case 17:
          return Parser.token.NewName(FSharp.Text.Lexing.LexBuffer<char>.LexemeString(lexbuf));
        case 18:
          return Parser.token.LBRACKET;
        case 19:
          return Parser.token.RBRACKET;
        case 20:
          return Parser.token.POINT;
        case 21:
          return Parser.token.DIV;
        case 22:
          return Parser.token.EQUAL;
        case 23:
          // The lexeme is parsed as a 64-bit integer, so digits beyond Int64 range throw instead
          // of giving a Count token.
          return Parser.token.NewCount(LanguagePrimitives.ParseInt64(FSharp.Text.Lexing.LexBuffer<char>.LexemeString(lexbuf)));
        case 24:
          return Parser.token.PLUS;
        case 25:
          return Parser.token.EOF;
        // Actions 25 and 26 both give EOF.
        case 26:
          return Parser.token.EOF;
        case 27:
          return Parser.token.END;
        case 28:
          return Parser.token.COLIN;
        case 29:
          return Parser.token.LPAREN;
        case 30:
          return Parser.token.RPAREN;
        case 31:
          return Parser.token.COMMA;
        default:
          // Any action number outside 0 to 31 throws, which ends the parse.
          throw new System.Exception("tokenize");
      }
    }
  }
}
