/*
 * Drives the program's user-facing jobs through Session. Each test makes a Session, which resets
 * the registry key and can preset MyKey. It then queues steps with When or Do: each step waits for
 * its condition and then acts on the UI thread. Run blocks until the windows close, and only then
 * do the asserts check Messages, the stored values and the values captured in closures. Parallel
 * tests are turned off because every session shares one UI thread and one registry key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MathTutorMobile.Tests
{
	/// <summary>
	/// One test a job of the program, as a user meets it: the main window shown and activated by the
	/// window manager, its menus, its boxes, the Register dialog, the messages and the stored values.
	/// </summary>
	public class JobTests
	{
		static bool DialogUp()
		{
			// Both checks are needed so that a step waiting on the dialog fires only once the
			// Register form is actually shown, not merely created.
			return Session.Dialog != null && Session.Dialog.Visible;
		}

		/// <summary>
		/// The control must exist under that name and be a Button; otherwise the cast or call
		/// throws, and inside a step Session records that as the run's failure.
		/// </summary>
		static void Click(Form form, string button)
		{
			((Button)form.Controls[button]).PerformClick();
		}

		static MenuItem Item(Form form, int menu, int item)
		{
			// Both indexes are zero-based, so Item(main, 1, 0) is the first entry of the second
			// menu, which starts the addition level.
			return form.Menu.MenuItems[menu].MenuItems[item];
		}

		static string Left(int times)
		{
			// The count comes from the program's fifteen trial uses, less those already stored;
			// the first continue from a fresh install gives Left(14).
			return "You have " + times + " times left in your trial.  Continue with your evaluation!";
		}

		/// <summary>A start from a fresh install that continues the trial from the Register dialog.</summary>
		static Session Started()
		{
			Session session = new Session();
			// The second step has no action and only holds the queue until the dialog is gone, so
			// the caller's later steps act on the main window alone.
			session.When(DialogUp, () => Click(Session.Dialog, "btnContinue")).When(() => Session.Dialog == null);
			return session;
		}

		/// <summary>
		/// Answers the 25 questions of the level just chosen as a user types: a wrong answer first,
		/// which must not move on, then the right one key by key. Returns the operands of each question.
		/// </summary>
		static List<int[]> Answer(Form1 main, string sign)
		{
			// These are looked up once, but their Text is read again on each pass because the
			// program rewrites it as answers are accepted.
			Control question = main.Controls["lblQuestion"], number = main.Controls["lblQueNum"], box = main.Controls["txtBoxAnswer"];
			List<int[]> operands = new List<int[]>();
			for (int i = 1; i <= 25; i++)
			{
				// The question is expected as "a sign b" with single spaces, so "7 + 3" splits
				// into {"7", "+", "3"}.
				string[] parts = question.Text.Split(' ');
				Assert.Equal(sign, parts[1]);
				int a = int.Parse(parts[0]), b = int.Parse(parts[2]);
				// Integer division matches the exact division the division test asserts, so "12 ÷
				// 4" gives 3.
				int right = sign == "+" ? a + b : sign == "-" ? a - b : sign == "x" ? a * b : a / b;
				operands.Add(new[] { a, b });
				// The value right + 1 is always wrong, so the number label must still show
				// question i afterwards.
				box.Text = (right + 1).ToString();
				Assert.Equal("Question # " + i + ":", number.Text);
				box.Text = "";
				// Typing key by key raises a text change for each prefix, so for 42 the box reads
				// "4" and then "42".
				foreach (char key in right.ToString())
					box.Text += key;
			}
			// Once the 25th answer is accepted, the number label is blanked, which marks the end
			// of the level.
			Assert.Equal("Question #   :", number.Text);
			return operands;
		}

		[Fact]
		public void Start_counts_one_trial_use_and_opens_the_Register_dialog()
		{
			string myKey = null;
			// The value is read while the dialog is up, so it shows the count taken at start.
			new Session().When(DialogUp, () => myKey = Session.Stored("MyKey")).Run();
			Assert.Equal("1", myKey);
			// Later activations, as when the dialog closes, count no more uses.
			Assert.Equal("1", Session.Stored("MyKey"));
		}

		[Fact]
		public void Continue_trial_with_uses_left_says_how_many_and_closes_the_dialog()
		{
			Session first = Started();
			first.Run();
			Assert.Equal(new[] { Left(14) }, first.Messages);

			// The 15th use, from the dialog's menu, is the last that continues.
			Session last = new Session("14");
			// Menu item 0,1 on the dialog does the same job as its Continue button.
			last.When(DialogUp, () => Item(Session.Dialog, 0, 1).PerformClick()).When(() => Session.Dialog == null).Run();
			Assert.Equal(new[] { Left(0) }, last.Messages);
		}

		[Fact]
		public void Continue_trial_after_15_uses_says_it_expired_and_keeps_the_dialog_open()
		{
			bool openAfterButton = false, openAfterMenu = false;
			Session session = new Session("15");
			session.When(DialogUp, () => Click(Session.Dialog, "btnContinue"))
				.When(() => session.Messages.Count == 1, () => { openAfterButton = DialogUp(); Item(Session.Dialog, 0, 1).PerformClick(); })
				.When(() => session.Messages.Count == 2, () => openAfterMenu = DialogUp())
				.Run();
			Assert.Equal(2, session.Messages.Count(m => m == "Your trial period has expired, please enter a valid registration code."));
			Assert.True(openAfterButton && openAfterMenu);
			// The expected 16 is the preset 15 plus the one use counted at start; the two refused
			// continues add nothing.
			Assert.Equal("16", Session.Stored("MyKey"));
		}

		[Fact]
		public void Entering_a_wrong_code_stores_it_says_invalid_and_clears_the_box()
		{
			List<string> stored = new List<string>(), boxes = new List<string>();
			Session session = new Session();
			Func<Control> code = () => Session.Dialog.Controls["txtBoxCode"];
			Action seen = () => { stored.Add(Session.Stored("Code")); boxes.Add(code().Text); };
			// The code is entered three ways in turn: the Enter button, the dialog's menu item 0,0
			// and the Enter key in the box. After each message, seen records the stored Code and
			// the box text.
			session.When(DialogUp, () => { code().Text = "1234-5678"; Click(Session.Dialog, "btnEnter"); })
				.When(() => session.Messages.Count == 1, () => { seen(); Item(Session.Dialog, 0, 0).PerformClick(); })
				.When(() => session.Messages.Count == 2, () => { seen(); code().Text = "abc"; code().Focus(); SendKeys.Send("{ENTER}"); })
				.When(() => session.Messages.Count == 3, seen)
				.Run();
			// The middle value is empty because the menu entry ran after the box had been cleared.
			Assert.Equal(new[] { "1234-5678", "", "abc" }, stored);
			Assert.Equal(new[] { "", "", "" }, boxes);
			Assert.All(session.Messages, m => Assert.StartsWith("Invalid Registration Code.", m));
		}

		[Fact]
		public void Close_program_from_the_Register_dialog_closes_every_window()
		{
			foreach (Action close in new Action[] { () => Click(Session.Dialog, "btnClose"), () => Item(Session.Dialog, 0, 2).PerformClick() })
			{
				Session session = new Session();
				// The bare wait on zero open forms keeps the steps going until every window has
				// closed.
				session.When(DialogUp, close).When(() => Application.OpenForms.Count == 0).Run();
				Assert.True(session.Main.IsDisposed);
				Assert.Empty(session.Messages);
			}
		}

		[Fact]
		public void Highest_number_falls_back_to_10_or_7_and_bounds_the_operands()
		{
			string afterText = null, afterSmall = null, levels = null;
			List<int[]> upTo10 = null, upTo7 = null;
			Session session = Started();
			session.Do(() =>
			{
				Control highest = session.Main.Controls["txtBoxHighNum"];
				highest.Text = "ten";
				Item(session.Main, 1, 0).PerformClick();
				afterText = highest.Text;
				upTo10 = Answer(session.Main, "+");
				highest.Text = "5";
				Item(session.Main, 1, 1).PerformClick();
				afterSmall = highest.Text;
				upTo7 = Answer(session.Main, "-");
				levels = session.Main.Controls["lblLevels"].Text;
			}).Run();
			Assert.Equal("10", afterText);
			Assert.Equal("7", afterSmall);
			// Messages[0] is the trial notice and Messages[2] is the addition level's Done
			// message, so the two warnings sit at indexes 1 and 3.
			Assert.StartsWith("You must enter a positive integer", session.Messages[1]);
			Assert.StartsWith("The highest number must be higher than 7!", session.Messages[3]);
			// Operands stay below the highest number: 1–9 under 10 and 1–6 under 7.
			Assert.All(upTo10.SelectMany(o => o), n => Assert.InRange(n, 1, 9));
			Assert.All(upTo7.SelectMany(o => o), n => Assert.InRange(n, 1, 6));
			Assert.Equal("2", levels);
		}

		[Theory]
		[InlineData(0, "+")]
		[InlineData(1, "-")]
		[InlineData(2, "x")]
		[InlineData(3, "÷")]
		public void A_math_level_asks_25_questions_then_shows_the_speeds(int level, string sign)
		{
			List<int[]> operands = null;
			string[] labels = null;
			Session session = Started();
			session.Do(() =>
			{
				Item(session.Main, 1, level).PerformClick();
				operands = Answer(session.Main, sign);
				labels = new[] { "lblSpeed", "lblSpeedPer", "lblLevels", "lblAveSpeedLevel", "lblAveSpd" }.Select(n => session.Main.Controls[n].Text).ToArray();
			}).Run();
			Assert.Equal(25, operands.Count);
			Assert.Matches("^Done! You took [0-9]+ seconds to complete the level!$", session.Messages.Last());
			// labels[0] is the total in seconds, so 50 gives 2 per question. After one level, the
			// averages equal that level's values.
			string perQuestion = Math.Round(double.Parse(labels[0]) / 25, 2).ToString();
			Assert.Equal(new[] { labels[0], perQuestion, "1", labels[0], perQuestion }, labels);
			// Subtraction is never negative and division always exact.
			if (sign == "-")
				Assert.All(operands, o => Assert.True(o[0] >= o[1]));
			if (sign == "÷")
				Assert.All(operands, o => Assert.Equal(0, o[0] % o[1]));
		}

		[Fact]
		public void Menu_Register_opens_the_Register_dialog_again()
		{
			Session session = Started();
			session.Do(() => Item(session.Main, 0, 0).PerformClick())
				.When(DialogUp, () => Click(Session.Dialog, "btnContinue"))
				.When(() => Session.Dialog == null)
				.Run();
			// Continuing from the reopened dialog shows Left(14) again, so that path counts no
			// extra use.
			Assert.Equal(new[] { Left(14), Left(14) }, session.Messages);
		}

		[Fact]
		public void Menu_About_and_Help_show_their_messages()
		{
			Session session = Started();
			session.Do(() => { Item(session.Main, 0, 2).PerformClick(); Item(session.Main, 0, 3).PerformClick(); })
				.When(() => session.Messages.Count == 3)
				.Run();
			Assert.StartsWith("MathTutorMobile was created by", session.Messages[1]);
			Assert.StartsWith("For assistance, please contact", session.Messages[2]);
		}

		[Fact]
		public void Menu_Exit_ends_the_program()
		{
			Session session = Started();
			// Waiting on disposal of the main form lets the assert confirm that Exit left no
			// window open.
			session.Do(() => Item(session.Main, 0, 1).PerformClick()).When(() => session.Main.IsDisposed).Run();
			Assert.Empty(Application.OpenForms.Cast<Form>());
		}
	}
}
