/*
 * Builds a dynamic lexer for DIN 66025 programs with two named states. The Default state
 * classifies a fixed list of G and M codes, Q-numbered variables and dollar-numbered wildcards. A
 * "(" or ";" enters the Comment child state, which runs to the end of the line. Every
 * classification type comes from the provider passed in, so other objects built from the same
 * provider tag with the same types. All wiring happens in the constructor, and states are fetched
 * afterwards by the names given when they are added.
 */
using System;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;

namespace De.Selmerex.Text.Languages.DIN66025
{
	/// <summary>
	/// Class Lexer.
	/// </summary>
	public class DIN66025Lexer : DynamicLexer
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="DIN66025Lexer"/> class.
		/// </summary>
		public DIN66025Lexer() : this(new DIN66025ClassificationTypeProvider())
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DIN66025Lexer"/> class.
		/// </summary>
		/// <param name="classificationTypeProvider">The classification type provider.</param>
		public DIN66025Lexer(DIN66025ClassificationTypeProvider classificationTypeProvider)
		{
			// Validate parameters
			if (classificationTypeProvider == null) throw new ArgumentNullException("classificationTypeProvider");
			
			// Initialize states
			IKeyedObservableCollection<DynamicLexicalState> lexicalStates = LexicalStates;
			// "Default" and "Comment" are the keys used below to fetch these states, so a renamed
			// state must be renamed at every lookup too, or the lookups no longer find it.
			lexicalStates.Add(new DynamicLexicalState("Default"));
			lexicalStates.Add(new DynamicLexicalState("Comment"));
			// These three locals are reassigned step by step as each state, scope and group is
			// built, so a value is only meaningful until its next assignment.
			DynamicLexicalState state = null;
			DynamicLexicalScope scope = null;
			DynamicLexicalPatternGroup patternGroup = null;
			
			// Initialize Default
			state = lexicalStates["Default"];
			
			// ChildLexicalStates
			state.ChildLexicalStates.Add(lexicalStates["Comment"]);
			
			// LexicalPatternGroups
			patternGroup = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Explicit, "GCode", classificationTypeProvider.GCode);
			// A code matches only when the character after it is not a word character: for "G17
			// X5" the entry "G1" fails because "7" follows, while "G17" matches.
			patternGroup.LookAheadPattern = "{NonWord}";
			// Because of the lookahead, where one entry is a prefix of another, such as "G0" and
			// "G00", only the one followed by a non-word character can match, so at most one entry
			// fits at a given position and the order of this list does not decide the result.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G00"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G0"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G01"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G1"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G02"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G2"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G03"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G3"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G04"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G4"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G17"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G18"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G19"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G25"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G26"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G40"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G41"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G42"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G53"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G54"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G55"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G56"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G57"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G58"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G59"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G60"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G70"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G71"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G80"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G84"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G87"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G90"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G91"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("G98"));
			// M codes share the GCode group, key and classification with the G codes, so both are
			// shown the same way.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M00"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M0"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M03"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M3"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M04"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M4"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M05"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M5"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M08"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M8"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M09"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M9"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M69"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M70"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M71"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M72"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M73"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M74"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M75"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M76"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M77"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M78"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M79"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M80"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M81"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M82"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M83"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M84"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M85"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M86"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M87"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M88"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M89"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M90"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M91"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M92"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M93"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M94"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M95"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M96"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M97"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M98"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M99"));
			// Codes left out of this list, such as G43 or M31, get no GCode classification even
			// though they look alike.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M30"));
			// Three-digit codes work the same way: in "M995" the entry "M99" is followed by "5"
			// and fails the lookahead.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M995"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M996"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M997"));
			patternGroup.Patterns.Add(new DynamicLexicalPattern("M998"));
			state.LexicalPatternGroups.Add(patternGroup);
			
			patternGroup = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "Variable", classificationTypeProvider.Variable);
			// Whitespace in the pattern is not matched, so this reads as Q followed by one or more
			// digits, such as Q12; a bare Q with no digit is not a Variable.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("Q {Digit}+"));
			state.LexicalPatternGroups.Add(patternGroup);
			
			patternGroup = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "Wildcards", classificationTypeProvider.Wildcards);
			// The doubled backslash leaves a backslash before the dollar sign, making it a literal
			// character rather than an end-of-line anchor, so "$3" matches as a wildcard.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("\\$ {Digit}+"));
			state.LexicalPatternGroups.Add(patternGroup);
			
			// Initialize Comment
			state = lexicalStates["Comment"];
			
			// DefaultClassificationType
			state.DefaultClassificationType = classificationTypeProvider.CommentDefault;
			// CommentDefault is the state's fallback classification and token key; the body group
			// at the end sets no classification of its own.
			state.DefaultTokenKey = "CommentDefault";
			
			// LexicalScopes
			scope = new DynamicLexicalScope();
			// The scope is what makes Comment reachable from Default: a start match enters the
			// state and an end match leaves it.
			state.LexicalScopes.Add(scope);
			
			// StartLexicalPatternGroup
			patternGroup = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Explicit, "CommentStart", classificationTypeProvider.CommentDelimiter);
			patternGroup.Patterns.Add(new DynamicLexicalPattern("("));
			patternGroup.Patterns.Add(new DynamicLexicalPattern(";"));
			scope.StartLexicalPatternGroup = patternGroup;
			
			// EndLexicalPatternGroup
			patternGroup = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "CommentStringEnd", classificationTypeProvider.CommentDelimiter);
			// A comment ends only at the line terminator, not at a closing parenthesis, so in "G01
			// X10 (feed move) F200" everything from "(" to the line end, including F200, is
			// comment text.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("{LineTerminatorWhitespace}"));
			scope.EndLexicalPatternGroup = patternGroup;
			
			// LexicalPatternGroups
			patternGroup = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "CommentDefault", null);
			// The body takes every character up to the line terminator as one token and never
			// consumes the terminator, which is left for the end pattern.
			patternGroup.Patterns.Add(new DynamicLexicalPattern("{NonLineTerminator}+"));
			state.LexicalPatternGroups.Add(patternGroup);
		}
	}
}
