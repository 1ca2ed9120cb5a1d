// Stand-in for the outside fire-systems framework's file transformers
// (IxdaRen.Software.Framework.FireSystems.Common.TransformerFactory), which turn the bytes of a
// configuration file of the newer panel families into sites of panels. Nothing in the code that uses
// it (015_PelsaRa's SilentKnightImporter) tells how those files are laid out: it only hands over the
// whole file and reads the object model back. So this stand-in recognises no file format:
// CreateTransformer refuses every file, and the importer falls back to its TORVIBEX2 (.skc) reader.
using System;
using System.Collections.Generic;
using IxdaRen.Software.Framework.FireSystems.ObjectModel;

namespace IxdaRen.Software.Framework.FireSystems.Common
{
    /// <summary>Picks the transformer that reads a configuration file, from the file's bytes.</summary>
    public static class TransformerFactory
    {
        /// <summary>No file format is known here, so every file is refused.</summary>
        public static Transformer CreateTransformer(byte[] fileBytes)
        {
            throw new NotSupportedException("The configuration file format is not recognised.");
        }
    }

    /// <summary>Reads one file format into the object model.</summary>
    public abstract class Transformer
    {
        public abstract FireSystemNetwork Transform(byte[] fileBytes);
    }

    /// <summary>What a transformer reads: the sites, each a list of panels, and the user profiles.</summary>
    public sealed class FireSystemNetwork
    {
        public List<List<AbstractPanel>> Sites { get; } = new List<List<AbstractPanel>>();

        public UserProfileCollection UserProfiles { get; } = new UserProfileCollection();
    }
}
