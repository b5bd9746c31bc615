/*
 * Draws one character as a dot pattern on a grid of Pixel_ elements, where the first index runs 1
 * to 5 and the second 1 to 8. Assigning Char stores the value and then recomputes every pixel at
 * once. Each pixel has its own list of strings and becomes Visible when InList returns true for
 * the value against that list, otherwise Hidden. Pixels are only updated from the Char setter, so
 * the picture changes only when Char is assigned. The constructor must have run
 * InitializeComponent before Char is set, because the setter writes to the Pixel_ elements.
 */
using System.Windows;
using System.Windows.Controls;
using Beltaro.OmniPOS.Microterminal.Monitor.Core.VirtualDisplay;

namespace Beltaro.OmniPOS.Microterminal.Monitor.VirtualDisplay
{
    public partial class CharacterReal : VirtualDisplayBase
    {
        /// <summary>
        /// Backing store for Char; it holds the last assigned value and is written through
        /// SetProperty rather than directly.
        /// </summary>
        private string _Char;
        /// <summary>
        /// The displayed character; the setter redraws the full grid, so assigning the same value
        /// again repeats all pixel updates.
        /// </summary>
        public string Char
        {
            get
            {
                return _Char;
            }
            set
            {
                // The value is stored first and the grid is then rebuilt from the value argument,
                // not from _Char.
                SetProperty(ref _Char, value, "Char");
                
                // Pixels with second index 1 form the first group. Every list in the setter begins
                // with "#@", so that two-character value lights every pixel with second index 1 to
                // 7. Worked example for "T": Pixel_1_1 to Pixel_5_1 all list "T", and in each
                // later group up to 7 only Pixel_3_n lists it, giving a full first line and a
                // single middle column.
                Pixel_1_1.Visibility = value.InList("#@", "%", "3", "5", "7", "b", "h", "k", "B", "D", "E", "F", "H", "K", "L", "M", "N", "P", "R", "T", "U", "V", "W", "X", "Y", "Z") ? Visibility.Visible : Visibility.Hidden;
                // Hidden, not Collapsed, is used for unlit pixels so each one keeps its layout
                // space and the grid does not shift between characters.
                Pixel_2_1.Visibility = value.InList("#@", "}", "]", "[", ">", "?", "'", "\"", ")", "&", "%", "#", "@", "0", "2", "3", "5", "7", "8", "9", "l", "t", "A", "B", "C", "D", "E", "F", "G", "I", "O", "P", "Q", "R", "S", "T", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_3_1.Visibility = value.InList("#@", "]", "[", "?", "|", "^", "'", "&", "$", "@", "!", "0", "1", "2", "3", "5", "6", "7", "8", "9", "f", "i", "l", "A", "B", "C", "D", "E", "F", "G", "I", "J", "O", "P", "Q", "R", "S", "T", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_4_1.Visibility = value.InList("#@", "{", "]", "[", "<", "?", "\"", "(", "#", "@", "j", "0", "2", "3", "4", "5", "6", "7", "8", "9", "f", "A", "B", "C", "E", "F", "G", "I", "J", "O", "P", "Q", "R", "S", "T", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_5_1.Visibility = value.InList("#@", "3", "5", "7", "d", "E", "F", "H", "J", "K", "M", "N", "S", "T", "U", "V", "W", "X", "Y", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_1_2.Visibility = value.InList("#@", "?", "&", "%", "@", "0", "2", "5", "8", "9", "b", "h", "k", "A", "B", "C", "D", "E", "F", "G", "H", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "U", "V", "W", "X", "Y") ? Visibility.Visible : Visibility.Hidden;
                // Upper and lower case letters are separate entries, so "M" and "m" match
                // different lists and can produce different shapes.
                Pixel_2_2.Visibility = value.InList("#@", "[", ":", ";", "^", "\"", "%", "$", "#", "6", "f", "1", "g", "t", "M") ? Visibility.Visible : Visibility.Hidden;
                Pixel_3_2.Visibility = value.InList("#@", "}", "{", ":", ";", ">", "<", "|", "'", "+", "(", ")", "*", "$", "!", "1", "4", "g", "l", "T", "I") ? Visibility.Visible : Visibility.Hidden;
                Pixel_4_2.Visibility = value.InList("#@", "]", "^", "\"", "&", "$", "#", "3", "4", "g", "D", "J", "K", "M") ? Visibility.Visible : Visibility.Hidden;
                Pixel_5_2.Visibility = value.InList("#@", "?", "/", "%", "$", "@", "0", "2", "7", "8", "9", "d", "f", "g", "A", "B", "C", "G", "H", "M", "N", "O", "P", "Q", "R", "U", "V", "W", "X", "Y", "Z") ? Visibility.Visible : Visibility.Hidden;
                // The group with second index 3 starts the area where most lower case letters show
                // their first dots. For example "n" appears in Pixel_1_3, Pixel_3_3 and Pixel_4_3
                // but in no list of the first two groups.
                Pixel_1_3.Visibility = value.InList("#@", "^", "=", "*", "&", "$", "#", "0", "5", "6", "8", "9", "b", "g", "h", "k", "m", "n", "p", "r", "t", "u", "v", "w", "x", "y", "z", "A", "B", "C", "D", "E", "F", "G", "H", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "U", "V", "W", "Y") ? Visibility.Visible : Visibility.Hidden;
                Pixel_2_3.Visibility = value.InList("#@", "[", ":", ";", "<", "'", "\"", "=", "(", "#", "4", "5", "a", "c", "d", "e", "f", "i", "m", "o", "p", "q", "s", "t", "z", "N", "X") ? Visibility.Visible : Visibility.Hidden;
                Pixel_3_3.Visibility = value.InList("#@", "}", "{", ":", ";", "|", "+", "=", "*", "&", "$", "#", "!", "1", "3", "5", "a", "b", "c", "d", "e", "h", "i", "j", "l", "n", "o", "p", "q", "r", "s", "t", "z", "I", "K", "M", "T") ? Visibility.Visible : Visibility.Hidden;
                Pixel_4_3.Visibility = value.InList("#@", "]", ">", "/", "\"", "=", ")", "%", "#", "0", "4", "5", "7", "a", "b", "c", "e", "h", "j", "k", "m", "n", "o", "p", "r", "s", "z", "J", "X", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_5_3.Visibility = value.InList("#@", "?", "^", "=", "*", "#", "@", "0", "2", "8", "9", "d", "g", "q", "u", "v", "w", "x", "y", "z", "A", "B", "D", "H", "M", "N", "O", "P", "Q", "R", "U", "V", "W", "Y") ? Visibility.Visible : Visibility.Hidden;
                
                // Group with second index 4; as in every group, a value absent from all five lists
                // hides the whole line. For example a single space is in no list anywhere, so it
                // clears the character.
                Pixel_1_4.Visibility = value.InList("#@", "<", "+", "-", "0", "4", "6", "b", "c", "d", "e", "f", "g", "h", "k", "m", "n", "o", "p", "q", "r", "s", "u", "v", "w", "y", "A", "B", "C", "D", "E", "F", "G", "H", "K", "L", "M", "N", "O", "P", "Q", "R", "U", "V", "W") ? Visibility.Visible : Visibility.Hidden;
                Pixel_2_4.Visibility = value.InList("#@", "{", "[", "+", "-", "(", "*", "&", "$", "#", "@", "6", "8", "9", "b", "f", "h", "n", "r", "t", "x", "B", "E", "F", "H", "K", "P", "R", "S", "Y") ? Visibility.Visible : Visibility.Hidden;
                Pixel_3_4.Visibility = value.InList("#@", "/", "|", "+", "-", "*", "%", "$", "@", "!", "0", "1", "6", "7", "8", "9", "f", "i", "k", "l", "m", "B", "E", "F", "G", "H", "I", "M", "N", "P", "R", "S", "T", "W", "X", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_4_4.Visibility = value.InList("#@", "}", "]", "?", "+", "-", ")", "*", "$", "#", "2", "3", "4", "6", "8", "9", "d", "j", "q", "x", "z", "B", "E", "F", "G", "H", "J", "P", "R", "S", "Y") ? Visibility.Visible : Visibility.Hidden;
                Pixel_5_4.Visibility = value.InList("#@", ">", "+", "-", "@", "0", "5", "9", "a", "b", "d", "e", "g", "h", "m", "n", "o", "p", "q", "r", "u", "v", "w", "y", "A", "D", "E", "G", "H", "M", "N", "O", "Q", "U", "V", "W") ? Visibility.Visible : Visibility.Hidden;
                
                // Group with second index 5; each assignment is independent of the previous value,
                // since every pixel is set to either Visible or Hidden on every call.
                Pixel_1_5.Visibility = value.InList("#@", "=", "*", "&", "#", "@", "0", "4", "6", "8", "b", "c", "d", "e", "h", "k", "m", "n", "o", "p", "r", "u", "v", "w", "A", "B", "C", "D", "E", "F", "G", "H", "K", "L", "M", "N", "O", "P", "Q", "R", "U", "V", "W") ? Visibility.Visible : Visibility.Hidden;
                Pixel_2_5.Visibility = value.InList("#@", "[", ":", ";", "<", "/", "=", "(", "%", "#", ",", "0", "7", "4", "a", "e", "f", "g", "k", "p", "q", "s", "t", "y", "A", "X", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_3_5.Visibility = value.InList("#@", "}", "{", ":", ";", "?", "|", "+", "=", "*", "&", "$", "#", "@", ",", "1", "2", "4", "a", "e", "g", "i", "l", "m", "p", "q", "s", "w", "x", "y", "z", "A", "I", "K", "Q", "R", "T", "W", "Y") ? Visibility.Visible : Visibility.Hidden;
                Pixel_4_5.Visibility = value.InList("#@", "]", ">", "=", ")", "#", "4", "a", "e", "g", "j", "p", "q", "s", "y", "A", "J", "N", "X") ? Visibility.Visible : Visibility.Hidden;
                Pixel_5_5.Visibility = value.InList("#@", "=", "*", "&", "$", "#", "@", "0", "3", "4", "5", "6", "8", "9", "a", "b", "d", "e", "g", "h", "m", "n", "o", "q", "u", "v", "w", "y", "A", "B", "D", "G", "H", "M", "N", "O", "Q", "S", "U", "V", "W") ? Visibility.Visible : Visibility.Hidden;
                
                // Group with second index 6. Worked example for ".": it is listed only in
                // Pixel_2_6, Pixel_3_6, Pixel_2_7 and Pixel_3_7, so it draws a two by two block in
                // the lowest two lit lines.
                Pixel_1_6.Visibility = value.InList("#@", "/", "&", "%", "$", "@", "0", "3", "5", "6", "8", "a", "b", "c", "d", "e", "h", "j", "k", "m", "n", "o", "p", "r", "u", "w", "A", "B", "C", "D", "E", "F", "G", "H", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "U", "W", "X", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_2_6.Visibility = value.InList("#@", "[", ":", "$", "#", ".", "2", "7", "f", "t", "v", "x", "z", "V") ? Visibility.Visible : Visibility.Hidden;
                Pixel_3_6.Visibility = value.InList("#@", "}", "{", ":", ";", ">", "<", "|", "+", "(", ")", "*", "$", "@", ",", ".", "1", "i", "k", "l", "w", "I", "T", "W", "Y") ? Visibility.Visible : Visibility.Hidden;
                Pixel_4_6.Visibility = value.InList("#@", "]", "&", "%", "$", "#", "4", "9", "j", "u", "v", "x", "D", "J", "K", "Q", "R", "V") ? Visibility.Visible : Visibility.Hidden;
                Pixel_5_6.Visibility = value.InList("#@", "%", "@", "0", "3", "5", "6", "8", "a", "b", "c", "d", "g", "h", "m", "n", "o", "q", "s", "t", "u", "w", "y", "A", "B", "C", "G", "H", "M", "N", "O", "S", "U", "W", "X") ? Visibility.Visible : Visibility.Hidden;
                
                // Group with second index 7, the last one driven by lists; "_" appears here in all
                // five pixels and nowhere else, giving a single full line at the bottom of the lit
                // area.
                Pixel_1_7.Visibility = value.InList("#@", "_", "2", "b", "h", "k", "m", "n", "p", "r", "s", "x", "z", "A", "B", "D", "E", "F", "H", "K", "L", "M", "N", "P", "R", "S", "X", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_2_7.Visibility = value.InList("#@", "}", "]", "[", ";", ">", "_", ")", "&", "#", "@", ",", ".", "0", "1", "2", "3", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f", "g", "i", "j", "l", "o", "s", "u", "w", "y", "z", "B", "C", "D", "E", "G", "I", "J", "L", "O", "Q", "S", "U", "W", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_3_7.Visibility = value.InList("#@", "]", "[", "?", "|", "_", "&", "$", "@", "!", ".", "0", "1", "2", "3", "5", "6", "8", "9", "a", "b", "c", "d", "e", "g", "i", "j", "l", "o", "s", "t", "u", "v", "y", "z", "B", "C", "D", "E", "G", "I", "J", "L", "O", "Q", "S", "T", "U", "V", "Y", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_4_7.Visibility = value.InList("#@", "{", "]", "[", "<", "_", "(", "%", "#", "@", "0", "1", "2", "3", "4", "5", "6", "8", "a", "b", "c", "d", "e", "g", "i", "k", "l", "o", "s", "t", "w", "y", "z", "B", "C", "E", "G", "I", "L", "O", "S", "U", "W", "Z") ? Visibility.Visible : Visibility.Hidden;
                Pixel_5_7.Visibility = value.InList("#@", "_", "&", "%", "2", "a", "d", "h", "m", "n", "q", "u", "x", "z", "A", "E", "G", "H", "K", "L", "M", "N", "Q", "R", "X", "Z") ? Visibility.Visible : Visibility.Hidden;

                // The five pixels with second index 8 are hidden on every assignment whatever the
                // value, so no character, including "#@", lights them.
                Pixel_1_8.Visibility =
                Pixel_2_8.Visibility =
                Pixel_3_8.Visibility =
                Pixel_4_8.Visibility =
                Pixel_5_8.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Creates the control and its grid; the Char setter can only run safely after this.
        /// </summary>
        public CharacterReal()
        {
            // Loads the XAML content that creates the Pixel_ elements the Char setter writes to;
            // setting Char before this runs would use fields that are not yet assigned.
            InitializeComponent();
        }
    }
}
