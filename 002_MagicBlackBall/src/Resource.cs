/*
 * Resource ID constants grouped by kind, read by the activities through FindViewById,
 * SetContentView and SetImageResource. Warning 1591 (missing XML documentation comments) is turned
 * off for these generated-style members. Each nested class has only a private constructor and
 * serves as a container for constants.
 */
#pragma warning disable 1591

namespace MagicBlackBall
{
	public class Resource
	{
		
		public class Attribute
		{
			
			/// <summary>
			/// The private constructor prevents instances; the class holds only constants.
			/// </summary>
			private Attribute()
			{
			}
		}
		
		/// <summary>
		/// Members are listed in ordinal name order, so trianglefill10 comes before trianglefill2.
		/// ShowTriangle builds these names as strings and resolves them with GetIdentifier instead
		/// of reading these fields.
		/// </summary>
		public class Drawable
		{
			public const int eightball = 2130837504;
			public const int Icon = 2130837505;
			public const int smartypantscolors3vid = 2130837506;
			public const int title = 2130837507;
			public const int triangle = 2130837508;
			public const int trianglefill1 = 2130837509;
			public const int trianglefill10 = 2130837510;
			public const int trianglefill11 = 2130837511;
			public const int trianglefill12 = 2130837512;
			public const int trianglefill13 = 2130837513;
			public const int trianglefill14 = 2130837514;
			public const int trianglefill15 = 2130837515;
			public const int trianglefill16 = 2130837516;
			public const int trianglefill17 = 2130837517;
			public const int trianglefill18 = 2130837518;
			public const int trianglefill19 = 2130837519;
			public const int trianglefill2 = 2130837520;
			public const int trianglefill3 = 2130837521;
			public const int trianglefill4 = 2130837522;
			public const int trianglefill5 = 2130837523;
			public const int trianglefill6 = 2130837524;
			public const int trianglefill7 = 2130837525;
			public const int trianglefill8 = 2130837526;
			public const int trianglefill9 = 2130837527;
			
			private Drawable()
			{
			}
		}
		
		/// <summary>
		/// layoutRoot and ad are looked up by the main activity, and logoImageView and ad by the
		/// about activity.
		/// </summary>
		public class Id
		{
			public const int ad = 2131034114;
			public const int eightballImageView = 2131034116;
			public const int layoutRoot = 2131034112;
			public const int logoImageView = 2131034113;
			public const int textView1 = 2131034115;
			public const int titleImage = 2131034117;
			
			private Id()
			{
			}
		}
		
		/// <summary>
		/// Main is the content view of the main activity and About is the content view of the about
		/// activity.
		/// </summary>
		public class Layout
		{
			public const int About = 2130903040;
			public const int Main = 2130903041;
			
			private Layout()
			{
			}
		}

		public class String
		{
			public const int ApplicationName = 2130968577;
			public const int Hello = 2130968576;
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
