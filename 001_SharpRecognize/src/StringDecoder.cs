// Stand-in, by the owner's rule: the code's hidden strings are not decoded. DecodeBase64Text
// returns its argument unchanged, so a hidden text shows as its encoded argument.
internal static class StringDecoder {
	internal static string DecodeBase64Text(string text) {
		return text;
	}
}
