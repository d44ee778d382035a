// Parses the spec file named on the command line and prints its input marks and components.
var spec = SpecParse.parseSpec(System.IO.File.ReadAllText(args[0]));
System.Console.WriteLine($"inputs: {spec.Item1}");
foreach (var component in spec.Item2)
{
    System.Console.WriteLine(component);
}
