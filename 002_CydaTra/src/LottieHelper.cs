/*
 * Resolves an animation name to a bundled JSON file and creates or plays LottieAnimationView
 * controls for it. GetLottieInfo chooses between a transition from a previous name, a looping
 * variant and a plain entry animation, preferring Dark variants when asked. The view helpers apply
 * the loop setting and hook a completion to the view's stop event. The public methods swallow
 * exceptions and return null or do nothing instead.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using LottieSharp.WPF;
using ViewKit;

namespace CydaTra
{
	public static class LottieHelper
	{
		public class LottieInfo
		{
			public enum LottieInfoType
			{
				Normal,
				Loop,
				Transition
			}

			public string File { get; set; }
			public LottieInfoType Type { get; set; }

			public LottieInfo(string file, LottieInfoType type)
			{
				File = file;
				Type = type;
			}
		}		

		/// <summary>
		/// Only a Loop result repeats; transition and entry animations play once. Returns null when
		/// no file matches.
		/// </summary>
		public static LottieAnimationView CreateLottieAnimationView(string name, bool play, VisualAppearance? appearance, string previousName = null)
		{
			var info = GetLottieInfo(name, previousName, appearance);

			if (info == null)
				return null;

			return CreateLottieAnimationView(info.File, info.Type == LottieInfo.LottieInfoType.Loop, play);
		}

		public static LottieAnimationView CreateLottieAnimationView(string filePath, bool loop, bool play)
		{
			return CreateLottieAnimationView(filePath, loop, play, null);
		}

		public static LottieAnimationView CreateLottieAnimationView(string filePath, bool loop, bool play, Action completion)
		{
			try
			{
				return CreateLottieAnimationViewInternal(filePath, loop, play, completion);
			}
			catch
			{
			}

            return null;
		}

        private static LottieAnimationView CreateLottieAnimationViewInternal(string filePath, bool loop, bool play, Action completion)
		{
			try
			{
				LottieAnimationView lottieView = new LottieAnimationView();

                lottieView.Repeat = RepeatMode.Restart;
                lottieView.RepeatCount = loop ? -1 : 0;
                lottieView.FileName = filePath;

				if (play)
				{
					// The completion is attached only when playback starts here; a view created
					// with play set to false gets its completion from Play.
					lottieView.OnStop += (o, e) =>
					{
						completion?.Invoke();
                    };

					lottieView.PlayAnimation();
				}

                return lottieView;
            }
            catch
            {
            }

            return null;
		}

        public static void Play(LottieAnimationView view, bool loop)
		{
			Play(view, loop, null);
		}

		public static void Play(LottieAnimationView view, bool loop, Action completion)
		{
			try
			{
				PlayInternal(view, loop, completion);
			}
			catch
			{
			}
		}

		private static void PlayInternal(LottieAnimationView view, bool loop, Action completion)
		{
			try
			{
				view.Repeat = RepeatMode.Restart;
				view.RepeatCount = loop ? -1 : 0;

				// Each call adds another stop handler without removing earlier ones. On a view
				// played more than once, every completion passed so far runs at each stop.
				view.OnStop += (o, e) =>
				{
					completion?.Invoke();
				};

				view.PlayAnimation();
			}
			catch
			{
			}
		}

		public static LottieInfo GetLottieInfo(string name, string previousName, VisualAppearance? appearance)
		{
			try
			{
				return GetLottieInfoInternal(name, previousName, appearance);
			}
			catch
			{
			}

            return null;
		}

		/// <summary>
		/// Candidates are tried in the order transition, loop, entry, and the first existing file
		/// decides the type. For each candidate, the Dark variant replaces the plain path only when
		/// appearance is Dark and that file exists. For name Sync, previous Idle and Dark, the
		/// files checked are Idle-Sync-Dark.json, Idle-Sync.json, Sync-loop-Dark.json,
		/// Sync-loop.json, Sync-Dark.json and Sync.json. A null previousName makes the transition
		/// lookup name "-Sync".
		/// </summary>
		public static LottieInfo GetLottieInfoInternal(string name, string previousName, VisualAppearance? appearance)
		{
			string transitionFilePath = Bundle.Main.PathForResource(previousName + "-" + name, "json", null);
			string transitionDarkFilePath = Bundle.Main.PathForResource(previousName + "-" + name + "-Dark", "json", null);

			string loopFilePath = Bundle.Main.PathForResource(name + "-loop", "json", null);
			string loopDarkFilePath = Bundle.Main.PathForResource(name + "-loop-Dark", "json", null);

			string entryFilePath = Bundle.Main.PathForResource(name, "json", null);
			string entryDarkFilePath = Bundle.Main.PathForResource(name + "-Dark", "json", null);

			string transition = null;
			string transitionLoop = null;
			string transitionEntry = null;

			if (transitionDarkFilePath != null && File.Exists(transitionDarkFilePath) && appearance == VisualAppearance.Dark )
				transition = transitionDarkFilePath;
			else
				transition = transitionFilePath;

			if (loopDarkFilePath != null && File.Exists(loopDarkFilePath) && appearance == VisualAppearance.Dark )
				transitionLoop = loopDarkFilePath;
			else
				transitionLoop = loopFilePath;

			if (entryDarkFilePath != null && File.Exists(entryDarkFilePath) && appearance == VisualAppearance.Dark )
				transitionEntry = entryDarkFilePath;
			else
				transitionEntry = entryFilePath;

			if (transition != null && File.Exists(transition))
				return new LottieInfo(transition, LottieInfo.LottieInfoType.Transition);
			else if (transitionLoop != null && File.Exists(transitionLoop))
				return new LottieInfo(transitionLoop, LottieInfo.LottieInfoType.Loop);
			else if (transitionEntry != null && File.Exists(transitionEntry))
				return new LottieInfo(transitionEntry, LottieInfo.LottieInfoType.Normal);
			
			return null;
		}
    } 
}
