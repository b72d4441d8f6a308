/*
 * Runs a timed arithmetic drill. Choosing an operation from the Math Level menu reads the
 * highest-number box, fills 25 problem slots and their answers in shared arrays, takes a start
 * reading from Clock and sets decide. Each change to the answer box calls Check, and it advances
 * only the slot that matches questionNumber, and only when the typed text equals that slot's
 * answer. After the 25th answer, finalCheck records the level time, updates the running averages
 * and sets decide to 0. Each activation of the form also calls register, which keeps a counter and
 * a code under the current user's SOFTWARE\MathTutor registry key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MathTutorMobile
{
	/// <summary>
	/// All drill state lives in fields. The generators, checkers and menu handlers read and write
	/// the same arrays and counters, so only one level is in progress at a time.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Exclusive upper bound for operands. rnd.Next(1, highestNumber) yields 1 to highestNumber
		/// - 1, so the default of 10 gives operands 1 through 9. It is reset from the text box each
		/// time a level starts and is never below 7.
		/// </summary>
		private int highestNumber;
		/// <summary>
		/// Answer for each problem by zero-based index. Slots 0 to 24 are used and the last element
		/// is not.
		/// </summary>
		private int[] expectedAnswer = new int[26];
		/// <summary>
		/// Filled from expectedAnswer at check time so it can be compared with the typed text as a
		/// string.
		/// </summary>
		private String[] strAnswer = new String[26];
		private System.Random rnd = new Random();	
		/// <summary>
		/// One-based number of the problem on screen; problem n is stored at index n - 1. It is set
		/// to 0 once a level is completed.
		/// </summary>
		private int questionNumber;
		/// <summary>
		/// Clock readings taken when a level starts and when its last answer is accepted; their
		/// difference becomes totalSeconds.
		/// </summary>
		private int startTime;
		private int stopTime;
		private double totalSeconds;
		private double roundSeconds;
		private double secondsQues;
		/// <summary>
		/// Counter read from the MyKey registry value and written back by register.
		/// </summary>
		private int day1;
		/// <summary>
		/// Selects what Check runs: 1 addition, 2 subtraction, 3 multiplication, 4 division. At 0
		/// (the initial value, and after a level ends) typing has no effect.
		/// </summary>
		private int decide;
		/// <summary>
		/// Sum of level times over every completed level of any operation.
		/// </summary>
		private double totalTime;
		private double totalQuestions;
		private double averageSecondsPerQuestion;
		private double averageSpdLevel;
		
		
		private double roundAveragePerQuestion;
		private double roundAveragePerLevel;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label lblDes1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.Label lblQueNum;
		private System.Windows.Forms.Label lblQuestion;

		/// <summary>
		/// Raw text in the answer box, captured into the slot being checked on every keystroke.
		/// </summary>
		private String[] answer = new String[26]; 
		private System.Windows.Forms.TextBox txtBoxAnswer;
		private System.Windows.Forms.Label lblSpeedDes;
		private System.Windows.Forms.Label lblSpeedPerQuesDes;
		private System.Windows.Forms.Label lblSpeed;
		private System.Windows.Forms.Label lblSpeedPer;
		private String keyReg = "0";
		/// <summary>
		/// When the registry Code value equals this, register skips the registration dialog.
		/// </summary>
		private String correctKey = "<REGISTRATION_KEY>";
		/// <summary>
		/// Set before the registration dialog opens. Once it is true, register stops bumping the
		/// counter and never reopens the dialog for this form instance.
		/// </summary>
		private bool trialStart = false;
		/// <summary>
		/// Completed levels of any operation. It is incremented before speed runs, so speed never
		/// divides by zero.
		/// </summary>
		private int levels = 0;
		private System.Windows.Forms.Label lblSet;
		private System.Windows.Forms.TextBox txtBoxHighNum;
		private System.Windows.Forms.Label lblLevelDes;
		private System.Windows.Forms.Label lblLevels;
		private System.Windows.Forms.Label lblAveSpdDes;
		private System.Windows.Forms.Label lblAveSpd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblAveSpdLevelDes;
		private System.Windows.Forms.Label lblAveSpeedLevel;
		private NumberGroup addition = new NumberGroup();
		private NumberGroup subtraction = new NumberGroup();
		private NumberGroup multiplication = new NumberGroup();
		private NumberGroup division = new NumberGroup(); 
		/// <summary>
		/// Operands per slot. number3 is used only by division, where it holds the quotient.
		/// </summary>
		private Numbers add = new Numbers(), sub = new Numbers(), mul = new Numbers(), div = new Numbers();
		SequenceTimer Clock = new SequenceTimer();

		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Adds this level's time to totalTime, then divides by all questions answered (levels x
		/// 25) and by levels. Example: levels of 40 and 60 give 100, so 100 / 50 = 2 per question
		/// and 100 / 2 = 50 per level. The returned 0 is ignored.
		/// </summary>
		private double speed()
		{
			totalTime += totalSeconds;
			totalQuestions = levels * 25;
			averageSecondsPerQuestion = totalTime / totalQuestions;
			averageSpdLevel = totalTime / levels;
			return 0;
		}

		/// <summary>
		/// Opens or creates the key with CreateSubKey, reads Code and bumps the MyKey counter. It
		/// shows the Register dialog when the code does not match and the dialog has not been shown
		/// yet. The empty string it returns is ignored.
		/// </summary>
		private String register ()
		{
			Microsoft.Win32.RegistryKey MyReg;
			try
			{
				MyReg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");
				keyReg = (String)MyReg.GetValue("Code");
				MyReg.Close();
			}
				//sets it up if the program has NEVER been used.
			catch
			{
				MyReg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");
				MyReg.SetValue("Code","NotRegistered");
				keyReg = (String)MyReg.GetValue("Code");
				MyReg.Close();
			}


			Microsoft.Win32.RegistryKey MyReg2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");

			String valID;
			valID = (String)MyReg2.GetValue("MyKey");
			// A missing MyKey value reads as null, which Convert.ToInt32 turns into 0, so the
			// first write stores 1.
			day1 = Convert.ToInt32(valID);
			
			// While the code matches, trialStart stays false and the counter grows on every
			// activation. Otherwise it grows once, and trialStart then stops it.
			if (trialStart == false)
			{
				day1 = day1 +1;
			}
			valID = Convert.ToString(day1);
			MyReg2.SetValue("MyKey", valID);
			MyReg2.Close();
			if (keyReg == correctKey || trialStart == true)
			{

			}
			else
			{
				// This is set before ShowDialog, so when the dialog closes and the form is
				// activated again, the nested register call neither reopens the dialog nor bumps
				// the counter.
				trialStart = true;
				Register register11 = new Register();
				register11.ShowDialog();
				// Picks up whatever Code holds after the dialog closes.
				MyReg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\MathTutor");
				keyReg = (String)MyReg.GetValue("Code");
				MyReg.Close();
			}
			
			return "";
		}
		/// <summary>
		/// Fills slot num with two operands in 1..highestNumber - 1, the display text and the sum.
		/// Example: 4 and 7 give "4 + 7" with answer 11.
		/// </summary>
		private int addMake (int num)
		{
			add.number1[num] = rnd.Next(1,highestNumber);
			add.number2[num] = rnd.Next(1,highestNumber);
			addition.sequence[num] = add.number1[num].ToString() + " + " + add.number2[num].ToString();
			expectedAnswer[num] = add.number1[num] + add.number2[num];
			return 0;
		}

		/// <summary>
		/// Swaps the operands so the larger comes first and every answer is zero or positive.
		/// Example: 3 and 8 become "8 - 3" with answer 5.
		/// </summary>
		private int subMake (int num)
		{
			sub.number1[num] = rnd.Next(1,highestNumber);
			sub.number2[num] = rnd.Next(1,highestNumber);
			if (sub.number1[num] < sub.number2[num])
			{
				int temp = sub.number1[num];
				sub.number1[num] = sub.number2[num];
				sub.number2[num] = temp;
			}
			subtraction.sequence[num] = sub.number1[num].ToString() + " - " + sub.number2[num].ToString();
			expectedAnswer[num] = sub.number1[num] - sub.number2[num];
			return 0;
		}

		private int mulMake (int num)
		{
			mul.number1[num] = rnd.Next(1,highestNumber);
			mul.number2[num] = rnd.Next(1,highestNumber);
			multiplication.sequence[num] = mul.number1[num].ToString() + " x " + mul.number2[num].ToString();
			expectedAnswer[num] = mul.number1[num] * mul.number2[num];
			return 0;
		}

		/// <summary>
		/// Picks the quotient (number3) and divisor (number2) first and makes the dividend their
		/// product, so every answer is a whole number. Example: quotient 3 and divisor 4 give "12 ÷
		/// 4" with answer 3.
		/// </summary>
		private int divMake (int num)
		{
			div.number3[num] = rnd.Next(1,highestNumber);
			div.number2[num] = rnd.Next(1,highestNumber);
			div.number1[num] = div.number2[num] * div.number3[num];
			division.sequence[num] = div.number1[num].ToString() + " ÷ " + div.number2[num].ToString();
			expectedAnswer[num] = div.number1[num] / div.number2[num];
			return 0;
		}

		/// <summary>
		/// Slot ans is on screen only while questionNumber equals ques (ans + 1). When the typed
		/// text exactly matches the answer's string, it shows sequence[questionNumber], which is
		/// the next slot, and then advances. Leading zeros or spaces never match.
		/// </summary>
		private int addCheck (int ans, int ques)
		{
			answer[ans] = txtBoxAnswer.Text;
			strAnswer[ans] = expectedAnswer[ans].ToString();
			if (questionNumber == ques && answer[ans] == strAnswer[ans])
			{
				lblQuestion.Text = addition.sequence[questionNumber];
				// Clearing the box raises TextChanged, which runs Check again with empty text. The
				// rest of the current pass also sees the empty text, which never equals a number's
				// string, so one keystroke advances at most one question.
				txtBoxAnswer.Text = "";
				questionNumber ++;
				lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
			}
			return 0;
		}

		/// <summary>
		/// Same steps as addCheck, but it shows the next subtraction problem.
		/// </summary>
		private int subCheck (int ans, int ques)
		{
			answer[ans] = txtBoxAnswer.Text;
			strAnswer[ans] = expectedAnswer[ans].ToString();
			if (questionNumber == ques && answer[ans] == strAnswer[ans])
			{
				lblQuestion.Text = subtraction.sequence[questionNumber];
				txtBoxAnswer.Text = "";
				questionNumber ++;
				lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
			}
			return 0;
		}

		/// <summary>
		/// Same steps as addCheck, for multiplication.
		/// </summary>
		private int mulCheck (int ans, int ques)
		{
			answer[ans] = txtBoxAnswer.Text;
			strAnswer[ans] = expectedAnswer[ans].ToString();
			if (questionNumber == ques && answer[ans] == strAnswer[ans])
			{
				lblQuestion.Text = multiplication.sequence[questionNumber];
				txtBoxAnswer.Text = "";
				questionNumber ++;
				lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
			}
			return 0;
		}

		/// <summary>
		/// Same steps as addCheck, for division.
		/// </summary>
		private int divCheck (int ans, int ques)
		{
			answer[ans] = txtBoxAnswer.Text;
			strAnswer[ans] = expectedAnswer[ans].ToString();
			if (questionNumber == ques && answer[ans] == strAnswer[ans])
			{
				lblQuestion.Text = division.sequence[questionNumber];
				txtBoxAnswer.Text = "";
				questionNumber ++;
				lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
			}
			return 0;
		}

		/// <summary>
		/// Ends the level when question 25 (slot 24) is answered. The arguments only choose which
		/// slot receives the typed text; the test itself is fixed on 25 and slot 24.
		/// </summary>
		private int finalCheck (int ans, int ques)
		{
			answer[ans] = txtBoxAnswer.Text;
			strAnswer[ans] = expectedAnswer[ans].ToString();
			if (questionNumber == 25 && answer[24] == strAnswer[24])
			{
				stopTime = Clock.GetTime();
				totalSeconds = stopTime - startTime;
				roundSeconds = Math.Round(totalSeconds, 2);
				MessageBox.Show("Done! You took " + roundSeconds.ToString() + " seconds to complete the level!");
				lblSpeed.Text = roundSeconds.ToString();
				// Example: a level time of 50 gives 50 / 25 = 2 per question.
				secondsQues = Math.Round(roundSeconds/25, 2);
				lblSpeedPer.Text = secondsQues.ToString();
				lblQuestion.Text = "";
				txtBoxAnswer.Text = "";
				// Together with decide = 0 below, this stops further typing from matching anything
				// until a level is started again.
				questionNumber = 0;
				levels ++;
				lblLevels.Text = levels.ToString();
				// Must follow levels++ so the averages divide by the updated count.
				speed();
				roundAveragePerQuestion = Math.Round(averageSecondsPerQuestion, 2);
				roundAveragePerLevel = Math.Round(averageSpdLevel, 2);
				lblAveSpd.Text = roundAveragePerQuestion.ToString();
				lblAveSpeedLevel.Text = roundAveragePerLevel.ToString();
				lblQueNum.Text = "Question #   :";
				decide = 0;
			}
			return 0;
		}

		/// <summary>
		/// Runs the checker for decide over all 25 slots in order, with finalCheck last. Only the
		/// slot equal to questionNumber can pass. Any value other than 1 to 4 does nothing.
		/// </summary>
		private int Check (int decide)
		{
			if (decide == 1)
			{
				addCheck(0, 1);
				addCheck(1, 2);
				addCheck(2, 3);
				addCheck(3, 4);
				addCheck(4, 5);
				addCheck(5, 6);
				addCheck(6, 7);
				addCheck(7, 8);
				addCheck(8, 9);
				addCheck(9, 10);
				addCheck(10, 11);
				addCheck(11, 12);
				addCheck(12, 13);
				addCheck(13, 14);
				addCheck(14, 15);
				addCheck(15, 16);
				addCheck(16, 17);
				addCheck(17, 18);
				addCheck(18, 19);
				addCheck(19, 20);
				addCheck(20, 21);
				addCheck(21, 22);
				addCheck(22, 23);
				addCheck(23, 24);
				finalCheck(24, 25);
			}

			if (decide == 2)
			{
				subCheck(0, 1);
				subCheck(1, 2);
				subCheck(2, 3);
				subCheck(3, 4);
				subCheck(4, 5);
				subCheck(5, 6);
				subCheck(6, 7);
				subCheck(7, 8);
				subCheck(8, 9);
				subCheck(9, 10);
				subCheck(10, 11);
				subCheck(11, 12);
				subCheck(12, 13);
				subCheck(13, 14);
				subCheck(14, 15);
				subCheck(15, 16);
				subCheck(16, 17);
				subCheck(17, 18);
				subCheck(18, 19);
				subCheck(19, 20);
				subCheck(20, 21);
				subCheck(21, 22);
				subCheck(22, 23);
				subCheck(23, 24);
				finalCheck(24, 25);
			}

			if (decide == 3)
			{
				mulCheck(0, 1);
				mulCheck(1, 2);
				mulCheck(2, 3);
				mulCheck(3, 4);
				mulCheck(4, 5);
				mulCheck(5, 6);
				mulCheck(6, 7);
				mulCheck(7, 8);
				mulCheck(8, 9);
				mulCheck(9, 10);
				mulCheck(10, 11);
				mulCheck(11, 12);
				mulCheck(12, 13);
				mulCheck(13, 14);
				mulCheck(14, 15);
				mulCheck(15, 16);
				mulCheck(16, 17);
				mulCheck(17, 18);
				mulCheck(18, 19);
				mulCheck(19, 20);
				mulCheck(20, 21);
				mulCheck(21, 22);
				mulCheck(22, 23);
				mulCheck(23, 24);
				finalCheck(24, 25);
				}

			if (decide == 4)
			{
				divCheck(0, 1);
				divCheck(1, 2);
				divCheck(2, 3);
				divCheck(3, 4);
				divCheck(4, 5);
				divCheck(5, 6);
				divCheck(6, 7);
				divCheck(7, 8);
				divCheck(8, 9);
				divCheck(9, 10);
				divCheck(10, 11);
				divCheck(11, 12);
				divCheck(12, 13);
				divCheck(13, 14);
				divCheck(14, 15);
				divCheck(15, 16);
				divCheck(16, 17);
				divCheck(17, 18);
				divCheck(18, 19);
				divCheck(19, 20);
				divCheck(20, 21);
				divCheck(21, 22);
				divCheck(22, 23);
				divCheck(23, 24);
				finalCheck(24, 25);
			}
			return 0;
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Starts an addition level. The other three Math Level handlers follow the same steps with
		/// their own generator and decide value.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			try
			{
				highestNumber = int.Parse(txtBoxHighNum.Text);
			}
			catch
			{
				// Text that does not parse falls back to 10.
				MessageBox.Show("You must enter a positive integer as the Highest Number! The Highest Number will be reset to its default of 10.");
				highestNumber = 10;
				txtBoxHighNum.Text = "10";
			}
			// Any value below 7, negatives included, is raised to 7, which keeps rnd.Next's lower
			// bound of 1 under its upper bound.
			if (highestNumber < 7)
			{
				MessageBox.Show("The highest number must be higher than 7!  The highest number has been set to 7.");
				highestNumber = 7;
				txtBoxHighNum.Text = "7";
			}
			txtBoxAnswer.Focus();
			// The level timer starts here, before the problems are generated and shown.
			startTime = Clock.GetTime();
			questionNumber = 1;
			addMake(0);
			addMake(1);
			addMake(2);
			addMake(3);
			addMake(4);
			addMake(5);
			addMake(6);
			addMake(7);
			addMake(8);
			addMake(9);
			addMake(10);
			addMake(11);
			addMake(12);
			addMake(13);
			addMake(14);
			addMake(15);
			addMake(16);
			addMake(17);
			addMake(18);
			addMake(19);
			addMake(20);
			addMake(21);
			addMake(22);
			addMake(23);
			addMake(24);
			decide = 1;
			// Slot 0 is shown as question 1, so addCheck(0, 1) is the first check that can pass.
			lblQuestion.Text = addition.sequence[0];
			lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
		}

		/// <summary>
		/// Fires on every change to the answer box, including the clearing done by the checkers.
		/// </summary>
		private void txtBoxAnswer_TextChanged(object sender, System.EventArgs e)
		{
			Check(decide);
		}

		/// <summary>
		/// Subtraction counterpart of menuItem3_Click.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			try
			{
				highestNumber = int.Parse(txtBoxHighNum.Text);
			}
			catch
			{
				MessageBox.Show("You must enter a positive integer as the Highest Number! The Highest Number will be reset to its default of 10.");
				highestNumber = 10;
				txtBoxHighNum.Text = "10";
			}
			if (highestNumber < 7)
			{
				MessageBox.Show("The highest number must be higher than 7!  The highest number has been set to 7.");
				highestNumber = 7;
				txtBoxHighNum.Text = "7";
			}
			txtBoxAnswer.Focus();
			startTime = Clock.GetTime();
			questionNumber = 1;
			subMake(0);
			subMake(1);
			subMake(2);
			subMake(3);
			subMake(4);
			subMake(5);
			subMake(6);
			subMake(7);
			subMake(8);
			subMake(9);
			subMake(10);
			subMake(11);
			subMake(12);
			subMake(13);
			subMake(14);
			subMake(15);
			subMake(16);
			subMake(17);
			subMake(18);
			subMake(19);
			subMake(20);
			subMake(21);
			subMake(22);
			subMake(23);
			subMake(24);
			decide = 2;
			lblQuestion.Text = subtraction.sequence[0];
			lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
		}

		/// <summary>
		/// Multiplication counterpart of menuItem3_Click.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			try
			{
				highestNumber = int.Parse(txtBoxHighNum.Text);
			}
			catch
			{
				MessageBox.Show("You must enter a positive integer as the Highest Number! The Highest Number will be reset to its default of 10.");
				highestNumber = 10;
				txtBoxHighNum.Text = "10";
			}
			if (highestNumber < 7)
			{
				MessageBox.Show("The highest number must be higher than 7!  The highest number has been set to 7.");
				highestNumber = 7;
				txtBoxHighNum.Text = "7";
			}
			txtBoxAnswer.Focus();
			startTime = Clock.GetTime();
			questionNumber = 1;
			mulMake(0);
			mulMake(1);
			mulMake(2);
			mulMake(3);
			mulMake(4);
			mulMake(5);
			mulMake(6);
			mulMake(7);
			mulMake(8);
			mulMake(9);
			mulMake(10);
			mulMake(11);
			mulMake(12);
			mulMake(13);
			mulMake(14);
			mulMake(15);
			mulMake(16);
			mulMake(17);
			mulMake(18);
			mulMake(19);
			mulMake(20);
			mulMake(21);
			mulMake(22);
			mulMake(23);
			mulMake(24);
			lblQuestion.Text = multiplication.sequence[0];
			decide = 3;
			lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
		}

		/// <summary>
		/// Division counterpart of menuItem3_Click.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			try
			{
				highestNumber = int.Parse(txtBoxHighNum.Text);
			}
			catch
			{
				MessageBox.Show("You must enter a positive integer as the Highest Number! The Highest Number will be reset to its default of 10.");
				highestNumber = 10;
				txtBoxHighNum.Text = "10";
			}
			if (highestNumber < 7)
			{
				MessageBox.Show("The highest number must be higher than 7!  The highest number has been set to 7.");
				highestNumber = 7;
				txtBoxHighNum.Text = "7";
			}

			txtBoxAnswer.Focus();
			startTime = Clock.GetTime();
			questionNumber = 1;
			divMake(0);
			divMake(1);
			divMake(2);
			divMake(3);
			divMake(4);
			divMake(5);
			divMake(6);
			divMake(7);
			divMake(8);
			divMake(9);
			divMake(10);
			divMake(11);
			divMake(12);
			divMake(13);
			divMake(14);
			divMake(15);
			divMake(16);
			divMake(17);
			divMake(18);
			divMake(19);
			divMake(20);
			divMake(21);
			divMake(22);
			divMake(23);
			divMake(24);
			lblQuestion.Text = division.sequence[0];
			decide = 4;
			lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";  
				// Generates the division set a second time. These problems replace the ones above
				// and are the ones displayed, while startTime keeps its earlier reading.
				questionNumber = 1;
				divMake(0);
				divMake(1);
				divMake(2);
				divMake(3);
				divMake(4);
				divMake(5);
				divMake(6);
				divMake(7);
				divMake(8);
				divMake(9);
				divMake(10);
				divMake(11);
				divMake(12);
				divMake(13);
				divMake(14);
				divMake(15);
				divMake(16);
				divMake(17);
				divMake(18);
				divMake(19);
				divMake(20);
				divMake(21);
				divMake(22);
				divMake(23);
				divMake(24);
				lblQuestion.Text = division.sequence[0];
				decide = 4;
				lblQueNum.Text = "Question # " + questionNumber.ToString() + ":";
		}

		private void txtBoxHigh_Activated(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Activated fires each time the form regains focus, so register runs many times;
		/// trialStart limits what repeats.
		/// </summary>
		private void Form1_Activated(object sender, System.EventArgs e)
		{
			register();
		}


		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			// Opens the Register dialog on request, whatever trialStart is. keyReg is read again
			// from the registry on the next activation.
			Register register1 = new Register();
			register1.ShowDialog();
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("MathTutorMobile was created by Sam Taylor of learnware.example");
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("For assistance, please contact Sam Taylor at: support@learnware.example.");
		}

		private void lblDes1_ParentChanged(object sender, System.EventArgs e)
		{
		
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the Menu items (Register, Exit, About, Help) and the Math Level items for the
		/// four operations. It wires TextChanged on the answer box to the checking path and
		/// Activated to register.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.lblDes1 = new System.Windows.Forms.Label();
			this.lblQueNum = new System.Windows.Forms.Label();
			this.lblQuestion = new System.Windows.Forms.Label();
			this.txtBoxAnswer = new System.Windows.Forms.TextBox();
			this.lblSpeedDes = new System.Windows.Forms.Label();
			this.lblSpeedPerQuesDes = new System.Windows.Forms.Label();
			this.lblSpeed = new System.Windows.Forms.Label();
			this.lblSpeedPer = new System.Windows.Forms.Label();
			this.lblSet = new System.Windows.Forms.Label();
			this.txtBoxHighNum = new System.Windows.Forms.TextBox();
			this.lblLevelDes = new System.Windows.Forms.Label();
			this.lblLevels = new System.Windows.Forms.Label();
			this.lblAveSpdDes = new System.Windows.Forms.Label();
			this.lblAveSpd = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblAveSpdLevelDes = new System.Windows.Forms.Label();
			this.lblAveSpeedLevel = new System.Windows.Forms.Label();
			this.SuspendLayout();

			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);

			this.menuItem1.MenuItems.Add(this.menuItem7);
			this.menuItem1.MenuItems.Add(this.menuItem8);
			this.menuItem1.MenuItems.Add(this.menuItem9);
			this.menuItem1.MenuItems.Add(this.menuItem10);

			this.menuItem1.Text = "Menu";


			this.menuItem7.Text = "Register";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);

			this.menuItem8.Text = "Exit";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);

			this.menuItem9.Text = "About";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);

			this.menuItem10.Text = "Help";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);

			this.menuItem2.MenuItems.Add(this.menuItem3);
			this.menuItem2.MenuItems.Add(this.menuItem4);
			this.menuItem2.MenuItems.Add(this.menuItem5);
			this.menuItem2.MenuItems.Add(this.menuItem6);

			this.menuItem2.Text = "Math Level";

			this.menuItem3.Text = "Addition";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);

			this.menuItem4.Text = "Subtraction";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);

			this.menuItem5.Text = "Multiplication";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);

			this.menuItem6.Text = "Division";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);

			this.lblDes1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblDes1.Location = new System.Drawing.Point(4, 4);
			this.lblDes1.Name = "lblDes1";
			this.lblDes1.Size = new System.Drawing.Size(233, 59);
			this.lblDes1.Text = "Select a \'Math Level\' below.  Enter the correct answer to move on to the " +
				"next question.  There are 25 questions per level.";
			this.lblDes1.ParentChanged += new System.EventHandler(this.lblDes1_ParentChanged);

			this.lblQueNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblQueNum.Location = new System.Drawing.Point(4, 87);
			this.lblQueNum.Name = "lblQueNum";
			this.lblQueNum.Size = new System.Drawing.Size(120, 20);
			this.lblQueNum.Text = "Question #:";

			this.lblQuestion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblQuestion.ForeColor = System.Drawing.Color.Blue;
			this.lblQuestion.Location = new System.Drawing.Point(3, 107); 

			this.lblQuestion.Name = "lblQuestion";
			this.lblQuestion.Size = new System.Drawing.Size(121, 20);
			this.lblQuestion.Text = "-- Question --";

			this.txtBoxAnswer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.txtBoxAnswer.Location = new System.Drawing.Point(161, 107);
			this.txtBoxAnswer.Name = "txtBoxAnswer";
			this.txtBoxAnswer.Size = new System.Drawing.Size(44, 26);
			this.txtBoxAnswer.TabIndex = 3;
			this.txtBoxAnswer.TextChanged += new System.EventHandler(this.txtBoxAnswer_TextChanged);

			this.lblSpeedDes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblSpeedDes.Location = new System.Drawing.Point(3, 136);
			this.lblSpeedDes.Name = "lblSpeedDes";
			this.lblSpeedDes.Size = new System.Drawing.Size(90, 20);
			this.lblSpeedDes.Text = "Speed (sec):";

			this.lblSpeedPerQuesDes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblSpeedPerQuesDes.Location = new System.Drawing.Point(4, 156);
			this.lblSpeedPerQuesDes.Name = "lblSpeedPerQuesDes";
			this.lblSpeedPerQuesDes.Size = new System.Drawing.Size(172, 20);
			this.lblSpeedPerQuesDes.Text = "Speed Per Question (sec):";

			this.lblSpeed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblSpeed.Location = new System.Drawing.Point(99, 136);
			this.lblSpeed.Name = "lblSpeed";
			this.lblSpeed.Size = new System.Drawing.Size(49, 20);
			this.lblSpeed.Text = "_____";

			this.lblSpeedPer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblSpeedPer.Location = new System.Drawing.Point(178, 156);
			this.lblSpeedPer.Name = "lblSpeedPer";
			this.lblSpeedPer.Size = new System.Drawing.Size(44, 20);
			this.lblSpeedPer.Text = "_____";

			this.lblSet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
			this.lblSet.Location = new System.Drawing.Point(59, 63);
			this.lblSet.Name = "lblSet";
			this.lblSet.Size = new System.Drawing.Size(123, 20);
			this.lblSet.Text = "Set the highest number:";

			this.txtBoxHighNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.txtBoxHighNum.Location = new System.Drawing.Point(188, 62);
			this.txtBoxHighNum.Name = "txtBoxHighNum";
			this.txtBoxHighNum.Size = new System.Drawing.Size(34, 21);
			this.txtBoxHighNum.TabIndex = 10;
			this.txtBoxHighNum.Text = "10";

			this.lblLevelDes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblLevelDes.Location = new System.Drawing.Point(4, 199);
			this.lblLevelDes.Name = "lblLevelDes";
			this.lblLevelDes.Size = new System.Drawing.Size(101, 20);
			this.lblLevelDes.Text = "Levels Completed:";

			this.lblLevels.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblLevels.Location = new System.Drawing.Point(111, 199);
			this.lblLevels.Name = "lblLevels";
			this.lblLevels.Size = new System.Drawing.Size(39, 20);
			this.lblLevels.Text = "____";

			this.lblAveSpdDes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblAveSpdDes.Location = new System.Drawing.Point(4, 240);
			this.lblAveSpdDes.Name = "lblAveSpdDes";
			this.lblAveSpdDes.Size = new System.Drawing.Size(160, 20);
			this.lblAveSpdDes.Text = "Average Speed Per Question:";

			this.lblAveSpd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblAveSpd.Location = new System.Drawing.Point(171, 240);
			this.lblAveSpd.Name = "lblAveSpd";
			this.lblAveSpd.Size = new System.Drawing.Size(43, 20);
			this.lblAveSpd.Text = "____";

			this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(130, 107);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(25, 20);
			this.label1.Text = "=";

			this.lblAveSpdLevelDes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblAveSpdLevelDes.Location = new System.Drawing.Point(4, 219);
			this.lblAveSpdLevelDes.Name = "lblAveSpdLevelDes";
			this.lblAveSpdLevelDes.Size = new System.Drawing.Size(120, 21);
			this.lblAveSpdLevelDes.Text = "Ave. Speed Per Level:";

			this.lblAveSpeedLevel.Location = new System.Drawing.Point(130, 219);
			this.lblAveSpeedLevel.Name = "lblAveSpeedLevel";
			this.lblAveSpeedLevel.Size = new System.Drawing.Size(35, 20);
			this.lblAveSpeedLevel.Text = "___";

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblAveSpeedLevel);
			this.Controls.Add(this.lblAveSpdLevelDes);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblAveSpd);
			this.Controls.Add(this.lblAveSpdDes);
			this.Controls.Add(this.lblLevels);
			this.Controls.Add(this.lblLevelDes);
			this.Controls.Add(this.txtBoxHighNum);
			this.Controls.Add(this.lblSet);
			this.Controls.Add(this.lblSpeedPer);
			this.Controls.Add(this.lblSpeed);
			this.Controls.Add(this.lblSpeedPerQuesDes);
			this.Controls.Add(this.lblSpeedDes);
			this.Controls.Add(this.txtBoxAnswer);
			this.Controls.Add(this.lblQuestion);
			this.Controls.Add(this.lblQueNum);
			this.Controls.Add(this.lblDes1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "MathTutorMobile";
			this.Activated += new System.EventHandler(this.Form1_Activated);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
