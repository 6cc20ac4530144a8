/*
 * Holds one placement with every field kept as text, exactly as read. Its comparison helpers each
 * order entries by one field with String.Compare, where null sorts before any string. The
 * comparison is textual, so numeric-looking fields such as PlacementIndex order correctly only
 * while they share a width, as the three-digit "000" form does.
 */
using System;

namespace RalvaVik
{
    /// <summary>
    /// One row of a PKP file, or one entry of the unique part list. PlacementIndex is the bin the
    /// Binning dialog gives.
    /// </summary>
    public class PickNPlaceEntry
    {
        public string Id { get; set; }
        public string CytariaPN { get; set; }
        public string Description { get; set; }
        public string Side { get; set; }
        public string Rotation { get; set; }
        public string XLocation { get; set; }
        public string YLocation { get; set; }
        public string Package { get; set; }
        public string BinId { get; set; }
        public string Value { get; set; }
        public string PlacementIndex { get; set; }

        public int CompareTo(PickNPlaceEntry other)
        {
            // CompareTo uses Package as its key; other must not be null.
            return String.Compare(Package, other.Package);
        }

        public int CompareDescriptionTo(PickNPlaceEntry other)
        {
            return String.Compare(Description, other.Description);
        }

        public int CompareValueTo(PickNPlaceEntry other)
        {
            return String.Compare(Value, other.Value);
        }

        public int CompareBinTo(PickNPlaceEntry other)
        {
            return String.Compare(PlacementIndex, other.PlacementIndex);
        }

        public int ComparePNTo(PickNPlaceEntry other)
        {
            return String.Compare(CytariaPN, other.CytariaPN);
        }

        public int CompareIdTo(PickNPlaceEntry other)
        {
            return String.Compare(Id, other.Id);
        }
    }
}
