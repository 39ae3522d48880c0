using System;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.RegularExpressions;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;

namespace De.Selmerex.Text.Languages.DIN66025
{
  /// <summary>
  /// Represents a tagger that tags tokens for the pre-defined style object.
  /// </summary>
  public class DIN66025TokenTagger : TokenTagger
  {
    // Fields
    private DIN66025ClassificationTypeProvider classificationTypeProviderValue;

    /// <summary>
    /// Initializes a new instance of the <see cref="DIN66025TokenTagger"/> class.
    /// </summary>
    /// <param name="document">The document.</param>
    public DIN66025TokenTagger(ICodeDocument document) : this(document, new DIN66025ClassificationTypeProvider())
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DIN66025TokenTagger"/> class.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="classificationTypeProvider">The classification type provider.</param>
    public DIN66025TokenTagger(ICodeDocument document, DIN66025ClassificationTypeProvider classificationTypeProvider) : base(document)
    {
      // A null provider is rejected here, so ClassificationTypeProvider is never null after
      // construction.
      if (classificationTypeProvider == null)
        throw new ArgumentNullException("classificationTypeProvider");

      this.classificationTypeProviderValue = classificationTypeProvider;
    }

    /// <summary>
    /// Gets the classification type provider.
    /// </summary>
    /// <value>The classification type provider.</value>
    public DIN66025ClassificationTypeProvider ClassificationTypeProvider
    {
      // Returns the same instance given to the constructor.
      get { return classificationTypeProviderValue; }
    }
  }
}
