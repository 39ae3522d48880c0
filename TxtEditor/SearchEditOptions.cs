/*
 * Holds find-and-replace settings, including the editor search scope, as plain settable
 * properties, and can be duplicated for reuse.
 */
using ActiproSoftware.Text.Searching;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using System;

namespace TxtEditor
{
    public class SearchEditOptions : IEditorSearchOptions, ISearchOptions, ICloneable
    {
        public string FindText { get; set; }
        public bool MatchCase { get; set; }
        public bool MatchWholeWord { get; set; }
        public int MaximumResultCount { get; set; }
        public ISearchPatternProvider PatternProvider { get; set; }
        public string ReplaceText { get; set; }
        public bool SearchUp { get; set; }

        private EditorSearchScope myEditorSearchScope;

        public EditorSearchScope Scope
        {
            get { return myEditorSearchScope; }
            set { myEditorSearchScope = value; }
        }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, so PatternProvider refers to the same object
            // in both instances.
            return MemberwiseClone();
        }
    }
}
