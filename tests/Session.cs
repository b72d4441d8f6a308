using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MathTutorMobile.Tests
{
	/// <summary>
	/// Runs Form1 as Program.Main does, from a fresh install (no HKCU\SOFTWARE\MathTutor key unless a
	/// test stores "MyKey" first). MessageBox.Show and ShowDialog block the thread, so a Timer on it
	/// plays the test's steps: each waits until its condition holds, then posts its action. Every
	/// message box is read into Messages and closed.
	/// </summary>
	internal sealed class Session
	{
		const string Key = "SOFTWARE\\MathTutor";
		// Mono's X11 driver serves windows and timers to the thread that made the first ones, so every
		// session runs on this one thread.
		static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();
		public Form1 Main;
		public readonly List<string> Messages = new List<string>();
		readonly Queue<KeyValuePair<Func<bool>, Action>> steps = new Queue<KeyValuePair<Func<bool>, Action>>();
		readonly HashSet<Form> read = new HashSet<Form>();
		Exception failure;
		int acting;

		static Session()
		{
			System.Threading.Thread ui = new System.Threading.Thread(() =>
			{
				foreach (Action work in uiWork.GetConsumingEnumerable())
					work();
			});
			ui.IsBackground = true;
			ui.Start();
		}

		public Session(string myKey = null)
		{
			Registry.CurrentUser.DeleteSubKeyTree(Key, false);
			if (myKey != null)
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
					key.SetValue("MyKey", myKey);
		}

		public static string Stored(string name)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
				return (string)key.GetValue(name);
		}

		public static Register Dialog
		{
			get { return Application.OpenForms.OfType<Register>().FirstOrDefault(); }
		}

		public Session When(Func<bool> ready, Action act = null)
		{
			steps.Enqueue(new KeyValuePair<Func<bool>, Action>(ready, act));
			return this;
		}

		public Session Do(Action act)
		{
			return When(() => true, act);
		}

		public void Run()
		{
			using (System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim())
			{
				uiWork.Add(() =>
				{
					try
					{
						RunHere();
					}
					catch (Exception e)
					{
						failure = e;
					}
					done.Set();
				});
				done.Wait();
			}
			if (failure != null)
				throw new Exception(failure.Message, failure);
		}

		void RunHere()
		{
			Main = new Form1();
			DateTime deadline = DateTime.Now.AddSeconds(30);
			Timer timer = new Timer { Interval = 50 };
			ApplicationContext context = new ApplicationContext(Main);
			timer.Tick += delegate
			{
				try
				{
					// Mono's message box is a form of its own that keeps its text in msgbox_text.
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
					if (box != null)
					{
						if (read.Add(box))
							Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
						box.Close();
						return;
					}
					if (DateTime.Now > deadline)
						throw new TimeoutException("step " + steps.Count + " from the end never became ready");
					if (steps.Count > 0)
					{
						if (steps.Peek().Key())
						{
							Action act = steps.Dequeue().Value;
							if (act != null)
							{
								acting++;
								Main.BeginInvoke((Action)(() =>
								{
									try
									{
										act();
									}
									catch (Exception e)
									{
										failure = e;
										steps.Clear();
									}
									acting--;
								}));
							}
						}
						return;
					}
					if (acting > 0)
						return;
				}
				catch (Exception e)
				{
					failure = e;
					steps.Clear();
				}
				// The end, once the last action is done or a step failed: the topmost window closes first,
				// and closing the main one ends the loop.
				Form open = Application.OpenForms.Cast<Form>().LastOrDefault();
				if (open != null)
				{
					open.Close();
					return;
				}
				// Every window is gone but the loop runs on, as Mono leaves it after Application.Exit
				// from a modal dialog: quit it without a main form.
				timer.Stop();
				context.MainForm = null;
				Application.ExitThread();
			};
			timer.Start();
			Application.Run(context);
			timer.Dispose();
		}
	}
}
