/*
 * Checks SpecParse.parseSpec against the sample adder.spec and against small one-component specs
 * built by Spec. The tests cover rate reduction, how conditions and bounds are stored, ordering,
 * that a second parse starts fresh, stopping at EOF, the exception each fault raises, and
 * printing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using Xunit;
using static Components;

// parseSpec keeps its species and components in the static Registry.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ParserTests
{
    // Species X and Y, so Y has index 0 and X index 1.
    static string Spec(string reactions = "1: X -> Y", string invariants = "X = 0;", string goals = "X' = 0;", string terminal = "1", string bounds = "X <= 1") =>
        $"species: X Y; input: X; components [ C: reactions: {reactions} invariants: {invariants} goals: {goals} terminal: {terminal} bounds: {bounds} ];";

    /// <summary>
    /// Takes the first parsed component, which is the only one in a spec built by Spec.
    /// </summary>
    static Component One(string text) => SpecParse.parseSpec(text).Item2.Head;

    /// <summary>
    /// Pairs a multiplier with a species index. The bound tests show that a bare count is stored
    /// under index -1.
    /// </summary>
    static SpeciesScale Scale(int mul, int species) => new SpeciesScale(new BigInteger(mul), species);

    [Fact]
    public void ParsesTheExampleSpec()
    {
        var spec = SpecParse.parseSpec(File.ReadAllText("adder.spec"));
        Assert.Equal(new[] { 0, -1, -1 }, spec.Item1);
        var components = spec.Item2.ToArray();
        Assert.Equal(new[] { "Add", "Drain", "Both" }, components.Select(c => c.name));
        var add = components[0];
        var reaction = add.reactions.Single(r => r.id == 3);
        Assert.Equal(new[] { 0L, 1L, 1L }, reaction.reactants);
        Assert.Equal(new[] { 2L, 0L, 0L }, reaction.products);
        Assert.Equal(Tuple.Create(1L, 2L), reaction.rate);
        Assert.Equal(Tuple.Create(1L, 1L), add.reactions.Single(r => r.id == 1).rate);
        var terminal = add.terminal.Single();
        Assert.Equal(2, terminal.Item1.Count);
        Assert.Equal(new[] { 1, 2 }, terminal.Item2.Select(r => r.id));
        // Each bound is a list of scales. Scale(1, -1) is the bare count 1.
        Assert.Equal(new[] { new[] { Scale(1, 1), Scale(1, 2) }, new[] { Scale(1, 1) }, new[] { Scale(1, -1) } }, add.bounds.Select(s => s.ToArray()));
        var both = components[2];
        // Assert.Same shows that the combined component refers to the very objects parsed for its
        // children.
        Assert.Same(add, both.children.Value.Item1);
        Assert.Same(components[1], both.children.Value.Item2);
        // The combined component holds all reactions of both children, ordered by id.
        Assert.Equal(new[] { 1, 2, 3, 4 }, both.reactions.Select(r => r.id));
        Assert.Single(both.invariants);
        Assert.Empty(both.goals);
        Assert.Empty(both.terminal);
        Assert.Empty(both.bounds);
    }

    /// <summary>
    /// Worked cases: "1.05" is 105/100, which reduces to 21/20. "3." is 3/1, and "2/4" reduces to
    /// 1/2.
    /// </summary>
    [Theory]
    [InlineData("3", 3, 1)]
    [InlineData("3.", 3, 1)]
    [InlineData("0.25", 1, 4)]
    [InlineData("1.05", 21, 20)]
    [InlineData("2/4", 1, 2)]
    public void RatesAreReducedFractions(string rate, long numerator, long denominator)
    {
        Assert.Equal(Tuple.Create(numerator, denominator), One(Spec(reactions: $"1: X ->[{rate}] Y")).reactions.Single().rate);
    }

    [Fact]
    public void AConditionKeepsItsRightSideNegated()
    {
        // The right side 2 Y is moved left and negated, giving coefficient -2 with Init and
        // modulus 3. X' keeps coefficient 1 with Reach and modulus 0. Y, at index 0, comes before
        // X.
        var cond = One(Spec(invariants: "X' <= 2 Y mod 3;")).invariants.Single().Item2.Single();
        Assert.Equal(Comparator.LTE, cond.comp);
        Assert.Equal(new[] { new CondTerm(Scale(-2, 0), StartEnd.Init, 3), new CondTerm(Scale(1, 1), StartEnd.Reach, 0) }, cond.terms);
    }

    [Fact]
    public void ACountBeforeANameScalesIt()
    {
        // In "X <= 2 Y 3" the constant 3 is stored under index -1. In "X + 2 X" the two mentions
        // of X, at index 1, add up to 3.
        Assert.Equal(new[] { new[] { Scale(1, 0) }, new[] { Scale(2, 0), Scale(3, -1) } }, One(Spec(bounds: "X <= 2 Y 3")).bounds.Select(s => s.ToArray()));
        Assert.Equal(new[] { 0L, 3L }, One(Spec(reactions: "1: X + 2 X -> Y")).reactions.Single().reactants);
    }

    [Fact]
    public void SetsOrderReactionsByIdAndComponentsFieldByField()
    {
        Assert.Equal(new[] { 1, 2 }, One(Spec(reactions: "2: X -> Y, 1: Y -> X")).reactions.Select(r => r.id));
        // Invariants are compared before goals.
        var first = One(Spec(invariants: "X = 0;", goals: "X <= 0;"));
        var second = One(Spec(invariants: "X <= 0;", goals: "X = 0;"));
        // The invariants differ, so they alone decide the order even though the goals are swapped.
        Assert.True(first.CompareTo(second) < 0);
        Assert.True(second.CompareTo(first) > 0);
    }

    [Fact]
    public void EachParseStartsAfresh()
    {
        var text = File.ReadAllText("adder.spec");
        // Two parses of the same text give equal components. The next spec gets two input marks,
        // not three, so the adder's species do not carry over.
        Assert.Equal(SpecParse.parseSpec(text).Item2, SpecParse.parseSpec(text).Item2);
        Assert.Equal(new[] { 0, -1 }, SpecParse.parseSpec(Spec()).Item1);
    }

    [Fact]
    public void ParsingStopsAtEof()
    {
        // The NUL gives EOF, so the "#" after it, which would fail in the lexer, is never read.
        Assert.Single(SpecParse.parseSpec(Spec() + "\0 #").Item2);
    }

    [Fact]
    public void EachFaultEndsInItsException()
    {
        // With the ';' missing, the syntax error names the token found instead, TERMINAL.
        Assert.Contains("TERMINAL", Assert.Throws<Exception>(() => One(Spec(goals: "X' = 0"))).Message);
        // W is not a declared species. The next two lines name an unknown species in a goal and an
        // undeclared reaction id 2 in terminal.
        Assert.Throws<KeyNotFoundException>(() => One(Spec(reactions: "1: W -> Y")));
        Assert.Throws<KeyNotFoundException>(() => One(Spec(goals: "W' = 0;")));
        Assert.Throws<KeyNotFoundException>(() => One(Spec(terminal: "2")));
        Assert.Throws<Parser.ZeroDenominator>(() => One(Spec(reactions: "1: X ->[1/0] Y")));
        // Names an unknown child E. The following lines repeat component C and then species X, and
        // each repeated name raises ArgumentException.
        Assert.Throws<KeyNotFoundException>(() => SpecParse.parseSpec(Spec() + " components [ D: components(C, E) invariants: X = 0; ];"));
        var spec = Spec();
        Assert.Throws<ArgumentException>(() => SpecParse.parseSpec(spec + spec.Substring(spec.IndexOf("components"))));
        Assert.Throws<ArgumentException>(() => SpecParse.parseSpec(Spec().Replace("species: X Y", "species: X Y X")));
    }

    [Fact]
    public void UnionsAndParsedComponentsPrint()
    {
        var text = One(Spec(goals: "X' <= 1;")).ToString();
        Assert.Contains("startEnd = Reach", text);
        Assert.Contains("comp = LTE", text);
        // Union cases print their case name, followed by their data when they carry any.
        Assert.Equal("Count 42L", Parser.token.NewCount(42).ToString());
        Assert.Equal("ARROW", Parser.token.ARROW.ToString());
        Assert.Equal("NONTERM_goal", Parser.nonTerminalId.NONTERM_goal.ToString());
    }
}
