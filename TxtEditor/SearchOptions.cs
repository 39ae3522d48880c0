/*
 * Holds find-and-replace settings like SearchEditOptions, but without an editor search scope.
 */
using System;
using ActiproSoftware.Text.Searching;
using ActiproSoftware.Windows.Controls.SyntaxEditor;

namespace TxtEditor
{
    public class SearchOptions : ISearchOptions, ICloneable
    {
        public string FindText { get; set; }
        public bool MatchCase { get; set; }
        public bool MatchWholeWord { get; set; }
        public int MaximumResultCount { get; set; }
        public ISearchPatternProvider PatternProvider { get; set; }
        public string ReplaceText { get; set; }
        public bool SearchUp { get; set; }

        public object Clone()
        {
            // The copy is shallow, so both instances share one PatternProvider object.
            return MemberwiseClone();
        }
    }
}
