using SharpRecognize;

namespace TokenRecognition
{
	class TokenVisitor: SharpRecognize.GeneralCodeModelVisitor
	{
		private object firstToken;
		private object secondToken;

		 internal SharpRecognize.IToken FirstToken() 
		{ 
			return firstToken as SharpRecognize.IToken;
		}
		 internal SharpRecognize.IToken SecondToken() 
		{ 
			return secondToken as SharpRecognize.IToken;
		}
		public override void Visit(SharpRecognize.IToken ev)
		{
			// Constructed tokens have no range or index, so only source tokens are recorded.
			if (ev.IsConstructed)
				return;
			// Only the first visited token is kept here; later visits leave it unchanged, even if
			// the same token repeats.
			if(firstToken == null)
			{ 
				firstToken = ev;
			} 
			// Overwritten on every visit, so it ends as the last token seen.
			secondToken = ev;
		}
	}
}
