namespace De.Selmerex.Text.Languages.DIN66025
{
    #region DIN66025ClassificationTypeProvider
    /// <summary>
    /// A class containing strongly-typed target classification types that can be easily shared.
    /// </summary>
    public class DIN66025ClassificationTypeProvider
    {

        // Declare backing fields
        private ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleRegistry registryValue;
        private ActiproSoftware.Text.IClassificationType reservedWordValue;
        private ActiproSoftware.Text.IClassificationType gCodeValue;
        private ActiproSoftware.Text.IClassificationType wildcardsValue;
        private ActiproSoftware.Text.IClassificationType commentDelimiterValue;
        private ActiproSoftware.Text.IClassificationType commentDefaultValue;
        private ActiproSoftware.Text.IClassificationType variableValue;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="DIN66025ClassificationTypeProvider"/> class.
        /// </summary>
        public DIN66025ClassificationTypeProvider() : this(null)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="DIN66025ClassificationTypeProvider"/> class.
        /// </summary>
        /// <param name="targetRegistry">The <see cref="ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleRegistry"/> that should be used.</param>
        public DIN66025ClassificationTypeProvider(ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleRegistry targetRegistry)
        {
            // A null registry falls back to the shared ambient registry, so the parameterless
            // constructor and a null argument both put these styles in the same application-wide
            // registry that other providers can read from.
            if (targetRegistry != null)
                registryValue = targetRegistry;
            else
                registryValue = ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.AmbientHighlightingStyleRegistry.Instance;
        }
        
        /// <summary>
        /// Gets a reference to the 'ReservedWord' <see cref="ActiproSoftware.Text.Implementation.ClassificationType"/>.
        /// </summary>
        public ActiproSoftware.Text.IClassificationType ReservedWord
        {
            get
            {
                // The value is cached in the field after the first access, so the registry is
                // queried at most once per instance. Anything later removed from or replaced in
                // the registry is not seen by this instance.
                if (reservedWordValue == null)
                {
                    // Get from string, which uses O(1) Hashtable
                    string classificationTypeKey = "ReservedWord";
                    // The registry is checked before registering. If another provider or an
                    // earlier instance already registered this key, that entry is reused, along
                    // with any style changes made to it. Registering again would give the same key
                    // two entries.
                    reservedWordValue = registryValue.GetClassificationType(classificationTypeKey);
                
                    if (reservedWordValue == null)
                    {
                        // Register new classification type/highlighting style
                        reservedWordValue = new ActiproSoftware.Text.Implementation.ClassificationType(classificationTypeKey, "ReservedWord");
                        // The style is opaque blue text (alpha 0xFF, red 0x00, green 0x00, blue
                        // 0xFF), bold, with no background. The null arguments leave those settings
                        // to be inherited. This style applies only when the key is first
                        // registered; an entry already in the registry keeps its own formatting.
                        registryValue.Register(reservedWordValue, new ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0x00, 0x00, 0xFF)), null, true, null, ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.HighlightingStyleLineStyle.Inherited));
                    }
                }
            
                // The result is never null here. It is either the registry's existing entry or the
                // one just registered.
                return reservedWordValue;
            }
        }
        /// <summary>
        /// Gets a reference to the 'GCode' <see cref="ActiproSoftware.Text.Implementation.ClassificationType"/>.
        /// </summary>
        public ActiproSoftware.Text.IClassificationType GCode
        {
            get
            {
                if (gCodeValue == null)
                {
                    // Get from string, which uses O(1) Hashtable
                    string classificationTypeKey = "GCode";
                    gCodeValue = registryValue.GetClassificationType(classificationTypeKey);
                
                    if (gCodeValue == null)
                    {
                        // Register new classification type/highlighting style
                        gCodeValue = new ActiproSoftware.Text.Implementation.ClassificationType(classificationTypeKey, "GCode");
                        // This uses the same bold opaque blue as ReservedWord, so G-codes and
                        // reserved words look alike unless the registry entry is changed.
                        registryValue.Register(gCodeValue, new ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0x00, 0x00, 0xFF)), null, true, null, ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.HighlightingStyleLineStyle.Inherited));
                    }
                }
            
                return gCodeValue;
            }
        }
        /// <summary>
        /// Gets a reference to the 'Wildcards' <see cref="ActiproSoftware.Text.Implementation.ClassificationType"/>.
        /// </summary>
        public ActiproSoftware.Text.IClassificationType Wildcards
        {
            get
            {
                if (wildcardsValue == null)
                {
                    // Get from string, which uses O(1) Hashtable
                    string classificationTypeKey = "Wildcards";
                    wildcardsValue = registryValue.GetClassificationType(classificationTypeKey);
                
                    if (wildcardsValue == null)
                    {
                        // Register new classification type/highlighting style
                        wildcardsValue = new ActiproSoftware.Text.Implementation.ClassificationType(classificationTypeKey, "Wildcards");
                        // This is opaque red (0xFF, 0x00, 0x00) and is not set to bold, unlike the
                        // blue styles.
                        registryValue.Register(wildcardsValue, new ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0xFF, 0x00, 0x00)), null, null, null, ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.HighlightingStyleLineStyle.Inherited));
                    }
                }
            
                return wildcardsValue;
            }
        }
        /// <summary>
        /// Gets a reference to the 'CommentDelimiter' <see cref="ActiproSoftware.Text.Implementation.ClassificationType"/>.
        /// </summary>
        public ActiproSoftware.Text.IClassificationType CommentDelimiter
        {
            get
            {
                if (commentDelimiterValue == null)
                {
                    // Get from string, which uses O(1) Hashtable
                    string classificationTypeKey = "CommentDelimiter";
                    commentDelimiterValue = registryValue.GetClassificationType(classificationTypeKey);
                
                    if (commentDelimiterValue == null)
                    {
                        // Register new classification type/highlighting style
                        commentDelimiterValue = new ActiproSoftware.Text.Implementation.ClassificationType(classificationTypeKey, "CommentDelimiter");
                        // Teal is opaque with red 0x00, green 0x80 and blue 0x80. The delimiter
                        // and CommentDefault share this color, so a comment's delimiters and body
                        // look the same by default.
                        registryValue.Register(commentDelimiterValue, new ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0x00, 0x80, 0x80)), null, null, null, ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.HighlightingStyleLineStyle.Inherited));
                    }
                }
            
                return commentDelimiterValue;
            }
        }
        /// <summary>
        /// Gets a reference to the 'CommentDefault' <see cref="ActiproSoftware.Text.Implementation.ClassificationType"/>.
        /// </summary>
        public ActiproSoftware.Text.IClassificationType CommentDefault
        {
            get
            {
                if (commentDefaultValue == null)
                {
                    // Get from string, which uses O(1) Hashtable
                    string classificationTypeKey = "CommentDefault";
                    commentDefaultValue = registryValue.GetClassificationType(classificationTypeKey);
                
                    if (commentDefaultValue == null)
                    {
                        // Register new classification type/highlighting style
                        commentDefaultValue = new ActiproSoftware.Text.Implementation.ClassificationType(classificationTypeKey, "CommentDefault");
                        // This matches the CommentDelimiter color. Change both together if
                        // comments should stay uniform.
                        registryValue.Register(commentDefaultValue, new ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0x00, 0x80, 0x80)), null, null, null, ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.HighlightingStyleLineStyle.Inherited));
                    }
                }
            
                return commentDefaultValue;
            }
        }
        /// <summary>
        /// Gets a reference to the 'Variable' <see cref="ActiproSoftware.Text.Implementation.ClassificationType"/>.
        /// </summary>
        public ActiproSoftware.Text.IClassificationType Variable
        {
            get
            {
                if (variableValue == null)
                {
                    // Get from string, which uses O(1) Hashtable
                    string classificationTypeKey = "Variable";
                    variableValue = registryValue.GetClassificationType(classificationTypeKey);
                
                    if (variableValue == null)
                    {
                        // Register new classification type/highlighting style
                        variableValue = new ActiproSoftware.Text.Implementation.ClassificationType(classificationTypeKey, "Variable");
                        // This is the same bold opaque blue as ReservedWord and GCode.
                        registryValue.Register(variableValue, new ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0x00, 0x00, 0xFF)), null, true, null, ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.HighlightingStyleLineStyle.Inherited));
                    }
                }
            
                return variableValue;
            }
        }
        /// <summary>
        /// The target registry.
        /// </summary>
        /// <value>The target registry.</value>
        public ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleRegistry Registry
        {
            // This is the registry the styles go into. It is the ambient instance whenever none
            // was passed to the constructor.
            get { return registryValue; }
        }
        /// <summary>
        /// Registers all classifications types and their default formats in the target registry.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ActiproSoftware.Text.IClassificationType> RegisterAll()
        {
            // Registration happens as a side effect of reading each property. The array is built
            // eagerly, so every type is registered when this method is called, not when the result
            // is enumerated. Items come back in the order listed, and already registered types are
            // returned without being registered again.
            return new ActiproSoftware.Text.IClassificationType[] {
                ReservedWord,
                GCode,
                Wildcards,
                CommentDelimiter,
                CommentDefault,
                Variable
            };
        }
    }
    
    #endregion
}
