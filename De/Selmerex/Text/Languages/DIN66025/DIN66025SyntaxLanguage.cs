using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.RegularExpressions;
using ActiproSoftware.Text.Tagging;

namespace De.Selmerex.Text.Languages.DIN66025
{
  /// <summary>
  /// Represents the language object for the pre-defined style object.
  /// </summary>
  public class DIN66025SyntaxLanguage : SyntaxLanguage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DIN66025SyntaxLanguage"/> class.
    /// </summary>
    public DIN66025SyntaxLanguage() : base("DIN66025")
    {
      // One provider instance is shared by the lexer and the tagger provider so both refer to the
      // same classification types.
      DIN66025ClassificationTypeProvider classificationTypeProvider = new DIN66025ClassificationTypeProvider();

      // Types must be registered before the lexer and tagger use them.
      classificationTypeProvider.RegisterAll();
      RegisterService<ILexer>(new DIN66025Lexer(classificationTypeProvider));
      // Registered under its own type rather than an interface, so lookups must ask for
      // DIN66025TokenTaggerProvider.
      RegisterService<DIN66025TokenTaggerProvider>(new DIN66025TokenTaggerProvider(classificationTypeProvider));
    }
  }
}
