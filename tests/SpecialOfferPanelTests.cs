/*
 * Drives the offer panel through the scene OfferScene builds. It checks that showings cycle the
 * bundles with a countdown, that forcing a bundle counts no showing, that only a paid purchase
 * hides the panel, and that closing hides it.
 */
using System.Collections.Generic;
using Xunit;

public class SpecialOfferPanelTests
{
	/// <summary>
	/// Each test gets a new scene, so every test starts with no showings.
	/// </summary>
	private readonly SpecialOfferPanel panel = OfferScene.build();

	private string shownTitle { get { return this.panel.shopButtonTemplate.titleLabel.text; } }

	[Fact]
	public void ShowingTheOfferShowsTheBundlesInTurnWithACountdown()
	{
		var titles = new List<string>();
		for (int showing = 0; showing < 4; showing++)
		{
			SpecialOfferPanel.showOffer();
			titles.Add(this.shownTitle);
		}

		Assert.True(this.panel.gameObject.activeSelf);
		Assert.Equal(new[] { "Starter Bundle", "Explorer Bundle", "Legend Bundle", "Starter Bundle" }, titles);
		Assert.Equal("$1.99", this.panel.shopButtonTemplate.priceLabel.text);
		// The countdown starts at the first showing, so just under 24 hours remain.
		Assert.Matches(@"^23:59:\d\d$", this.panel.shopButtonTemplate.timerLabel.text);
	}

	[Fact]
	public void ForcingAnOfferShowsThatBundleWithoutCountingAShowing()
	{
		this.panel.forceItemChange("bundle.legend");
		// Nothing has been shown yet, so the timer holds the whole 24 hours: TotalHours 24 prints
		// as 24:00:00.
		Assert.Equal(("Legend Bundle", "$9.99", "24:00:00"), (this.shownTitle, this.panel.shopButtonTemplate.priceLabel.text, this.panel.shopButtonTemplate.timerLabel.text));

		SpecialOfferPanel.showOffer();
		Assert.Equal("Starter Bundle", this.shownTitle);
	}

	[Fact]
	public void BuyingClosesThePanelOnlyWhenPaid()
	{
		SpecialOfferPanel.showOffer();
		this.panel.shopButtonTemplate.buttonWasPressed();
		Assert.True(this.panel.gameObject.activeSelf);

		Billing.answersPaid = true;
		try
		{
			this.panel.shopButtonTemplate.buttonWasPressed();
		}
		finally
		{
			// answersPaid is static, so it is set back to unpaid even if the click throws.
			Billing.answersPaid = false;
		}
		Assert.False(this.panel.gameObject.activeSelf);
	}

	[Fact]
	public void TheCloseButtonHidesTheOffer()
	{
		SpecialOfferPanel.showOffer();
		SingletonMono<CloseButton>.instance.closeButtonWasPressed();
		Assert.False(this.panel.gameObject.activeSelf);
	}
}
