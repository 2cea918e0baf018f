/*
 * Maps a marking text's yes/no flag, vertical position and horizontal position to a single integer
 * code for the Btl output. The constructor fills a table keyed by the three values' names joined
 * into one string. CalculateNumber builds the same kind of key from a BTLxXml.TextType and looks
 * it up, falling back to fixed codes for rotated text or unmatched keys.
 */
using BtlMarkingTextYesNo = GarsaZo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingTextYesNo;
using BtlMarkingVerticalPosition = GarsaZo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingVerticalPosition;
using BtlMarkingHorizontalPosition = GarsaZo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingHorizontalPosition;
using BTLxXml;
using System.Collections.Generic;

namespace GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Holds eighteen combinations of the three settings: two yes/no values times three
        /// vertical times three horizontal positions. Each key is the enum names run together, for
        /// example YesUpLeft, so Add would throw if a combination were listed twice.
        /// </summary>
        private Dictionary<string, int> _positionBits;
        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Left}", 147);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Center}", 163);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Right}", 195);

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 149);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 165);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 197);

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Left}", 153);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Center}", 169);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Right}", 201);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Left}", 146);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Center}", 162);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Right}", 194);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 148);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 164);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 196);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Left}", 152);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Center}", 168);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Right}", 200);

        }
        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // Starts at the code stored for Yes, Center, Right, so text whose key is not in the
            // table, or any exception inside the try, ends with that value.
            int textPositionAndAlignment = 197;
            try
            {
                // Rotated overlapping text bypasses the table and gets its own code, whatever the
                // other three settings are.
                if (txt.RotatedAsOverllaping)
                {
                    return 1093;
                }

                // The lookup only hits when the ToString text of these three properties matches
                // the enum names used in the constructor; for example No, Down, Left gives the key
                // NoDownLeft and returns 152.
                string key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";

                if (_positionBits.ContainsKey(key))
                {
                    textPositionAndAlignment = _positionBits[key];
                }
            }
            catch
            { }
            // Reached both on a missed key and after a swallowed exception, such as one from a
            // null txt, so callers receive a code rather than an exception.
            return textPositionAndAlignment;
        }
    }
}
