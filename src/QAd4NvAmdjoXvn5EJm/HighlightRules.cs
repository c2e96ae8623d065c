/*
 * Collects the highlight tokens for one key: entries stored under the empty key come first, then
 * those stored under p_key, with duplicates kept.
 */
using System;
using System.Collections.Generic;


namespace QAd4NvAmdjoXvn5EJm
{
	class HighlightRules
	{
		internal SelriVel.UI.MailPreview.HighlightTokens[] GetHighlightTokens(Dictionary<string, SelriVel.UI.MailPreview.HighlightTokens[]> p_highlightTokens, string p_key)
		{
			List<SelriVel.UI.MailPreview.HighlightTokens> l_highlighttoken_list = new List<SelriVel.UI.MailPreview.HighlightTokens>();
			try
			{
				// A null dictionary gives an empty array; a null p_key makes ContainsKey throw,
				// which is swallowed, so only the empty-key tokens are returned.
				if (null != p_highlightTokens)
				{
					if (p_highlightTokens.ContainsKey("")) l_highlighttoken_list.AddRange(p_highlightTokens[""]);
					if (p_highlightTokens.ContainsKey(p_key)) l_highlighttoken_list.AddRange(p_highlightTokens[p_key]);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				p_highlightTokens = null;
				p_key = null;
			}
			return l_highlighttoken_list.ToArray();
		}
	}
}
