/*
 * Converts between modifier keyword tokens and the Modifiers flag set, and checks a parsed
 * modifier list. ValidateModifiers and ParseModifiers read tokens through ToModifiers, while
 * AddModifierItems goes the other way through ToTokenType to rebuild a token list from flags.
 * ModifiersToText and the error messages both take their wording from GetModifierLabel, so every
 * label is the lowercased enum name.
 */
namespace Parsing
{
    using System;
    using System.Text;
    using App.Tokens;
    using SharpRecognize;
    using SharpRecognize.Properties;

    /// <exclude/>
    internal static class ModifierHelper
    {
        /// <summary>
        /// Each modifier outside allowedModifiers is reported at its own token; the access-modifier
        /// conflict is reported once, at modifiersToken.
        /// </summary>
        internal static void ValidateModifiers(Tokens.Lists.CodeModelNodeList modifierTokens, Modifiers allowedModifiers, Reporting.ErrorReporter errorHandler, IToken modifiersToken)
        {
            if ((modifierTokens == null))
            {
                // No modifier list means nothing to check, so no error is reported.
                return;
            }
            bool anyInvalidModifiers = false;
            Modifiers modifiers = default(Modifiers);
            foreach (IToken token in modifierTokens)
            {
                Modifiers modifier = ToModifiers(token.Type);
                // Flags are ORed together, so a repeated keyword sets the same bit twice and adds
                // nothing.
                modifiers |= modifier;
                if ((allowedModifiers & modifier) == 0)
                {
                    errorHandler.ReportTokenError(106, token, Resources.LocalizedString011(), new object[] { GetModifierLabel(modifier) });
                    anyInvalidModifiers = true;
                }
            }
            if (anyInvalidModifiers)
            {
                // Once any modifier is disallowed, the access-combination check is skipped, so
                // only the first kind of error is shown.
                return;
            }
            bool isPublic = (modifiers & Modifiers.Public) != 0;
            bool isProtected = (modifiers & Modifiers.Protected) != 0;
            bool isInternal = (modifiers & Modifiers.Internal) != 0;
            bool isPrivate = (modifiers & Modifiers.Private) != 0;
            // Any two of the four access flags conflict except protected with internal. For
            // example, public private is reported, while protected internal passes because neither
            // the protected nor the internal clause tests the other.
            if ((isPublic && (isProtected || isInternal || isPrivate))
                || (isProtected && (isPublic || isPrivate))
                || (isInternal && (isPublic || isPrivate))
                || (isPrivate && (isPublic || isProtected || isInternal)))
            {
                errorHandler.ReportTokenError(107, modifiersToken, Resources.LocalizedString012(), new object[0]);
            }
        }
        
        internal static Modifiers ParseModifiers(ITokens tokens)
        {
            Modifiers modifiers = default(Modifiers);
            // A null token collection yields the empty flag set.
            if ((tokens != null)) 
                foreach (IToken token in tokens)
                {
                    modifiers |= ToModifiers(token.Type);
                }
            return modifiers;
        }
        
        internal static void AddModifierItems(ref Tokens.Lists.CodeModelNodeList modifiers, Modifiers modifierFlags)
        {
            // The list is reset first, so any earlier contents are dropped, and zero flags leave
            // it null.
            modifiers = null;
            // Enum.GetValues returns members in ascending value order, so tokens come out in enum
            // order, not in the order they were written.
            foreach (Modifiers modifier in Enum.GetValues(typeof(Modifiers)))
            {
                if ((modifierFlags & modifier) != 0)
                {
                    IToken token = new TypedToken(ToTokenType(modifier));
                    Tokens.Lists.CodeModelNodeList.Append(ref modifiers, token);
                }
            }
        }
        
        private static TokenType ToTokenType(Modifiers modifier)
        {
            switch (modifier)
            {
                case Modifiers.Abstract:
                    return TokenType.Abstract;
                case Modifiers.Extern:
                    return TokenType.Extern;
                case Modifiers.New:
                    return TokenType.New;
                case Modifiers.Override:
                    return TokenType.Override;
                case Modifiers.Private:
                    return TokenType.Private;
                case Modifiers.Protected:
                    return TokenType.Protected;
                case Modifiers.Public:
                    return TokenType.Public;
                case Modifiers.Readonly:
                    return TokenType.Readonly;
                case Modifiers.Sealed:
                    return TokenType.Sealed;
                case Modifiers.Static:
                    return TokenType.Static;
                case Modifiers.Unsafe:
                    return TokenType.Unsafe;
                case Modifiers.Virtual:
                    return TokenType.Virtual;
                case Modifiers.Volatile:
                    return TokenType.Volatile;
                case Modifiers.Internal:
                    return TokenType.Internal;
                // Values with no case, such as a combination of flags, map to EOF.
                default:
                    return TokenType.EOF;
            }
        }
        
        internal static Modifiers ToModifiers(TokenType tokenType)
        {
            switch (tokenType)
            {
                case TokenType.Abstract:
                    return Modifiers.Abstract;
                case TokenType.Extern:
                    return Modifiers.Extern;
                case TokenType.Internal:
                    return Modifiers.Internal;
                case TokenType.New:
                    return Modifiers.New;
                case TokenType.Override:
                    return Modifiers.Override;
                case TokenType.Private:
                    return Modifiers.Private;
                case TokenType.Protected:
                    return Modifiers.Protected;
                case TokenType.Public:
                    return Modifiers.Public;
                case TokenType.Readonly:
                    return Modifiers.Readonly;
                case TokenType.Sealed:
                    return Modifiers.Sealed;
                case TokenType.Static:
                    return Modifiers.Static;
                case TokenType.Unsafe:
                    return Modifiers.Unsafe;
                case TokenType.Virtual:
                    return Modifiers.Virtual;
                case TokenType.Volatile:
                    return Modifiers.Volatile;
                default:
                    // Tokens that are not modifier keywords map to no flags.
                    return 0;
            }
        }
        
        internal static string ModifiersToText(Modifiers modifiers)
        {
            StringBuilder modifierList = new StringBuilder();
            // Labels follow enum value order, each followed by a separator; an empty flag set
            // gives an empty string.
            foreach (Modifiers modifier in Enum.GetValues(typeof(Modifiers)))
            {
                if ((modifiers & modifier) == 0)
                {
                    continue;
                }
                modifierList.Append(GetModifierLabel(modifier));
                modifierList.Append(StringDecoder.DecodeBase64Text("IAA="));
            }
            return modifierList.ToString();
        }
        
        private static string GetModifierLabel(Modifiers modifier)
        {
            // The label is the enum member name in lower case, so Modifiers.Readonly becomes
            // readonly.
            return Enum.GetName(typeof(Modifiers), modifier).ToLower();
        }
    }
}
