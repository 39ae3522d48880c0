using System;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.RegularExpressions;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;

namespace De.Selmerex.Text.Languages.DIN66025
{
  /// <summary>
  /// Represents a tagger provider that tags tokens for the pre-defined style object.
  /// </summary>
  public class DIN66025TokenTaggerProvider : TaggerProviderBase<DIN66025TokenTagger>, ICodeDocumentTaggerProvider
  {
    // Fields
    private DIN66025ClassificationTypeProvider classificationTypeProviderValue;

    /// <summary>
    /// Initializes a new instance of the <see cref="DIN66025TokenTaggerProvider"/> class.
    /// </summary>
    /// <param name="classificationTypeProvider">The classification type provider.</param>
    public DIN66025TokenTaggerProvider(DIN66025ClassificationTypeProvider classificationTypeProvider)
    {
      // Rejecting null here means every tagger made by the factory gets a non-null provider.
      if (classificationTypeProvider == null)
        throw new ArgumentNullException("classificationTypeProvider");

      this.classificationTypeProviderValue = classificationTypeProvider;
    }

    /// <summary>
    /// Gets a tagger instance for the current source and the specified buffer.
    /// </summary>
    /// <param name="document">The source code document for which to get the tagger instance.</param>
    /// <returns>
    /// A new <see cref="ITagger{T}"/> stored in the properties of the <paramref name="document"/>.
    /// </returns>
    public ITagger<T> GetTagger<T>(ICodeDocument document) where T: ITag
    {
      // Only tag types that DIN66025TokenTagger can serve get a tagger; any other request gets
      // null.
      if (typeof(ITagger<T>).IsAssignableFrom(typeof(DIN66025TokenTagger)))
      {
        // The factory captures the provider and document so a tagger is built only when the
        // document has none yet.
        TaggerFactory factory = new TaggerFactory(this, document);

        // Stored under the ITagger<ITokenTag> key, so one tagger per document is shared by every
        // compatible T; the cast holds because of the check above.
        return (ITagger<T>)document.Properties.GetOrCreateSingleton(typeof(ITagger<ITokenTag>),
            new PropertyDictionary.Creator<DIN66025TokenTagger>(factory.CreateTagger)
        );
      }
      return null;
    }

    /// <summary>
    /// The class used to create a new tagger.
    /// </summary>
    public class TaggerFactory
    {
      // Fields
      private ICodeDocument documentValue;
      /// <summary>
      /// The provider's private field is read through this reference when a tagger is created.
      /// </summary>
      private DIN66025TokenTaggerProvider providerValue;

      /// <summary>
      /// Initializes a new instance of the <see cref="TaggerFactory"/> class.
      /// </summary>
      /// <param name="document">The document.</param>
      /// <param name="provider">The provider.</param>
      internal TaggerFactory(DIN66025TokenTaggerProvider provider, ICodeDocument document)
      {
        providerValue = provider;
        documentValue = document;
      }

      /// <summary>
      /// Creates the <see cref="DIN66025TokenTagger"/>.
      /// </summary>
      /// <returns>The new <see cref="DIN66025TokenTagger"/> instance.</returns>
      public DIN66025TokenTagger CreateTagger()
      {
        // Each tagger uses the provider's classification types, not a new provider of its own.
        return new DIN66025TokenTagger(documentValue, providerValue.classificationTypeProviderValue);
      }
    }
  }
}
