/*
 * Loads two structures from the command-line SMILES and computes their largest common
 * substructure. It then writes the substructure's atom map into each structure. The exit code is 2
 * for a wrong argument count, 1 for an unreadable SMILES, and 0 otherwise.
 */
using System;
using LanveTec.ChemScript15;

/// <summary>
/// Prints the atom maps of the largest common substructure of two structures given as SMILES.
/// </summary>
class Program {
  static int Main(string[] args) {
    if (args.Length != 2) {
      Console.Error.WriteLine("usage: Example SMILES1 SMILES2");
      return 2;
    }
    StructureData structure1 = StructureData.LoadData(args[0]), structure2 = StructureData.LoadData(args[1]);
    if (structure1 == null || structure2 == null) {
      // When both SMILES fail, only the first one is named.
      Console.WriteLine("Can't read the SMILES " + (structure1 == null ? args[0] : args[1]));
      return 1;
    }
    LargestCommonSubstructure common = LargestCommonSubstructure.Compute(structure1, structure2);
    // Compute returns null when nothing is shared, as for CCO and [Na+] in the tests, and this
    // still exits with 0.
    if (common == null) {
      Console.WriteLine("The structures have no common substructure.");
      return 0;
    }
    Console.Write("Common atoms to structure 1:" + common.AtomMapM1());
    Console.Write("Common atoms to structure 2:" + common.AtomMapM2());
    return 0;
  }
}
