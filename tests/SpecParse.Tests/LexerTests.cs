/*
 * Checks that Lexer.tokenize turns text into Parser.token values. It covers each token kind with
 * its data, longest-match and keyword precedence, the two ways input ends, and input that fails to
 * lex. A helper feeds one buffer to the lexer until it yields EOF.
 */
using System;
using System.Collections.Generic;
using FSharp.Text.Lexing;
using Xunit;
using static Parser;

public class LexerTests
{
    /// <summary>
    /// The EOF token is kept as the last element, so every expected list ends with token.EOF.
    /// </summary>
    static List<token> Tokens(string text)
    {
        var lexbuf = LexBuffer<char>.FromString(text);
        var tokens = new List<token>();
        token next;
        do
        {
            next = Lexer.tokenize(lexbuf);
            tokens.Add(next);
        } while (!next.IsEOF);
        return tokens;
    }

    [Fact]
    public void TokenizeGivesEveryTokenKindWithItsValue()
    {
        // Spaces, a tab and CR LF all separate tokens. ';' gives END and ':' gives COLIN.
        var text = "null -> input species if then and reactions invariants goals terminal bounds components <= mod X' X\t[ ] . / = 12 + ;\r\n: ( ) ,";
        var expected = new[]
        {
            token.NULL, token.ARROW, token.INPUT, token.SPECIES, token.IF, token.THEN, token.AND, token.REACTIONS,
            token.INVARIANTS, token.GOALS, token.TERMINAL, token.BOUNDS, token.COMPONENTS, token.LTE, token.MOD,
            token.NewNamePrime("X'"), token.NewName("X"), token.LBRACKET, token.RBRACKET, token.POINT, token.DIV,
            token.EQUAL, token.NewCount(12), token.PLUS, token.END, token.COLIN, token.LPAREN, token.RPAREN,
            token.COMMA, token.EOF,
        };
        Assert.Equal(expected, Tokens(text));
    }

    [Fact]
    public void LongestMatchWinsAndAKeywordBeatsANameOfItsLength()
    {
        // "inputs" is longer than the keyword "input", so it lexes as a Name. "2Z" splits into
        // Count 2 and Name Z.
        Assert.Equal(new[] { token.NewName("inputs"), token.INPUT, token.NewNamePrime("if'"), token.NewName("a_1"), token.NewCount(2), token.NewName("Z"), token.EOF },
            Tokens("inputs input if' a_1 2Z"));
    }

    [Fact]
    public void EndOfTextAndNulBothGiveEof()
    {
        Assert.Equal(new[] { token.EOF }, Tokens(""));
        // The NUL ends tokenizing, so the Y after it is never read.
        Assert.Equal(new[] { token.NewName("X"), token.EOF }, Tokens("X\0Y"));
    }

    /// <summary>
    /// A lone "-", or "-" with a space before "&gt;", matches no rule. Twenty digits do not fit a
    /// long count.
    /// </summary>
    [Theory]
    [InlineData("#", typeof(Exception))]
    [InlineData("-", typeof(Exception))]
    [InlineData("- >", typeof(Exception))]
    [InlineData("99999999999999999999", typeof(OverflowException))]
    public void UnmatchedTextOrAnOverlongCountThrows(string text, Type exception)
    {
        Assert.Throws(exception, () => Tokens(text));
    }
}
