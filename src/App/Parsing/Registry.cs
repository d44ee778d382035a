/*
 * Shared static tables: registered components by name, species names mapped to integer indices,
 * and a next-index counter.
 */
using System.Collections.Generic;

namespace App.Parsing {
  internal static class Registry {
    internal static readonly Dictionary<string, Components.Component> ComponentsByName = new Dictionary<string, Components.Component>();
    internal static readonly Dictionary<string, int> NamesToIndex = new Dictionary<string, int>();
    internal static int NextIndex;
  }
}
