/*
 * Checks the scoring rules without showing the form: hand judging through a fresh UclMain's
 * private method, the deck's 52 card codes, and the per-hand tally kept by ClsHand.
 */
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace TinyPoker_Free.Tests
{
	public class RuleTests
	{
		[Theory]
		[InlineData( 0, "02s 05h 09d 11c 13s" )]
		[InlineData( 1, "13s 02h 09d 13c 05s" )]
		[InlineData( 2, "05s 05h 08d 08c 13s" )]
		[InlineData( 3, "07s 07h 07d 11c 02s" )]
		[InlineData( 4, "06d 04s 08s 05h 07c" )]
		[InlineData( 5, "02h 05h 09h 11h 13h" )]
		[InlineData( 6, "03s 07h 03d 07c 03h" )]
		[InlineData( 7, "12s 12h 12d 12c 02s" )]
		[InlineData( 8, "09d 05d 07d 06d 08d" )]
		[InlineData( 9, "13s 01s 11s 10s 12s" )]
		// An ace is low in A-2-3-4-5 and high in 10-J-Q-K-A; K-A-2-3-4 does not wrap round.
		[InlineData( 4, "01h 02s 03d 04c 05s" )]
		[InlineData( 8, "03c 01c 05c 02c 04c" )]
		[InlineData( 4, "10h 11s 12d 13c 01s" )]
		[InlineData( 0, "13h 01s 02d 03c 04s" )]
		public void HandsAreJudged( int iHand, string sCards )
		{
			// The card array is wrapped in object[] so that reflection passes it as the single
			// parameter; the cards come unsorted, so the judged hand must not depend on their
			// order.
			Assert.Equal( iHand, Ui.Call( typeof( UclMain ), new UclMain(), "JdgPokerHand", new object[] { sCards.Split( ' ' ) } ) );
		}

		[Fact]
		public void DeckHoldsEachCardOnce()
		{
			string[] sCard = new ClsCard( false )._sCard.Cast<string>().ToArray();
			Assert.Equal( 52, sCard.Distinct().Count() );
			Assert.All( sCard, s => Assert.Matches( new Regex( "^(0[1-9]|1[0-3])[shdc]$" ), s ) );
		}

		[Fact]
		public void HandTallyCountsPointsAndRate()
		{
			ClsHand oHand = new ClsHand();
			oHand.Init( "TWO PAIR", 2, null, null, Color.Black );
			int iTotalCount = 2;
			oHand.Add( ref iTotalCount );
			oHand.Update( iTotalCount );
			Assert.Equal( 3, iTotalCount );
			Assert.Equal( 2, oHand._iPoint );
			// One TWO PAIR hand among three in all: points rise by its rate of 2, and 1 of 3 hands
			// gives 33.333, held to three decimals.
			Assert.Equal( 33.333, oHand._iPercent );

			// With no hands played yet the rate is left as it was.
			oHand.Update( 0 );
			Assert.Equal( 33.333, oHand._iPercent );
		}
	}
}
