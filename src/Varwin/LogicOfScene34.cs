/*
 * Runs a ten-question quiz in which the player answers each prompt by using one of ten planet
 * objects. Events binds each planet's use event to a handler that writes the planet's index into
 * Nomer. Setup subscribes OnValueChanged__Nomer, which scores the choice against Nomer_voprosa,
 * recolors planets and draws the next question. Setup subscribes the handlers before it starts
 * InitializeVariables, which fills the lists and the scoring state. UpdateInfoPanel then runs
 * every frame, keeping a text panel in front of the player's head and showing either the current
 * prompt with attempts and points, or the final score.
 */
using Varwin.Core.Behaviours.ConstructorLib;
namespace Varwin
{
	public class LogicOfScene34 : Varwin.SceneLogic
	{
		/// <summary>
		/// Index of the planet the player last used, 0 to 9 in Spisok_planet order; 10 means no
		/// selection, and OnValueChanged__Nomer ignores it.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable Nomer;
		
		/// <summary>
		/// Planet objects in index order; Spisok_tekstov holds the matching prompt at the same
		/// index, so one index picks both.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable Spisok_planet;
		
		private Varwin.SceneLogic.LogicVariable Spisok_tekstov;
		
		/// <summary>
		/// Facing direction rebuilt every frame by UpdateInfoPanel; its length is 1 because
		/// cos²(x)·(sin²(y)+cos²(y)) + sin²(x) = 1.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable vector;
		
		/// <summary>
		/// Indices still available as questions; it starts as 0 to 9, and the quiz ends when its
		/// Count reaches 0.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable Spisok_na_udalenie;
		
		/// <summary>
		/// Index of the current question into both Spisok_planet and Spisok_tekstov.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable Nomer_voprosa;
		
		/// <summary>
		/// Points; each correct answer adds the attempts left, so ten questions give at most 10 × 2
		/// = 20, the maximum shown on the panel.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable Balli;
		
		/// <summary>
		/// Attempts left for the current question: set to 2 for each new question, lowered by wrong
		/// picks, never below 0.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable Popitok_ostalos;
		
		/// <summary>
		/// Stays 0 while the quiz runs; once it is raised, UpdateInfoPanel shows the final message
		/// instead of a prompt.
		/// </summary>
		private Varwin.SceneLogic.LogicVariable Konets;
		
		/// <summary>
		/// Reads Nomer.Value rather than newValue, compares it with Nomer_voprosa, and either marks
		/// the planet answered and scores it, or flashes it red and spends an attempt.
		/// </summary>
		private System.Collections.IEnumerator OnValueChanged__Nomer(object oldValue, object newValue)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("m/g0/GU9LOECBw%T60hM");
			logger.Log("nTq=$`CEcEsNMP9.Y0)^");
			logger.Log("5w.qlJ2PQ,ZVFoWF86mt");
			// Skips everything for 10, the no-selection value written by InitializeVariables and
			// OnObjectNotUsedHandler1.
			if (Varwin.VCompare.NotEmpty(Varwin.VCompare.NotEquals(Nomer.Value, 10)))
			{
				logger.Log("U,6*b~%~nl,:CzqV0SJ9");
				// Repaints every planet whose index is still in Spisok_na_udalenie as opaque
				// white, which clears red left by earlier wrong picks; answered planets are not in
				// the list, so they keep their transparent color.
				foreach (var ich in Spisok_na_udalenie.Value)
				{
					logger.Log("9mmthCO4sB*G5xXt[l~0");
					// Sum(ich, 1) - 1 gives ich back, e.g. ich 3 gives 4 - 1 = list position 3.
					Varwin.VList.GetItem(Spisok_planet.Value, Varwin.VMath.Sum(ich, 1) - 1, false).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(1f, 1f, 1f, 1f));
				}
				logger.Log("e}cGI%at]9fT$dxot,?~");
				// Correct answer: the used planet's index equals the current question's index.
				if (Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Nomer.Value, Nomer_voprosa.Value)))
				{
					logger.Log("TOlQ2ZB/#cNUpiAahK2{");
					// Alpha 0 and NotUsable together mark this planet as answered, so it cannot be
					// picked again.
					Varwin.VList.GetItem(Spisok_planet.Value, Varwin.VMath.Sum(Nomer.Value, 1) - 1, false).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(1f, 1f, 1f, 0f));
					logger.Log("O~(U2RMk|49JtYX]!_e/");
					Varwin.VList.GetItem(Spisok_planet.Value, Varwin.VMath.Sum(Nomer.Value, 1) - 1, false).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().UsingSetter = Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour.Using.NotUsable;
					logger.Log("?r;RRH0vor0O3UQk](,m");
					// Worked example: correct on the first try adds 2, after one miss adds 1,
					// after two misses adds 0.
					Balli.Value = Varwin.VMath.Sum(Balli.Value, Popitok_ostalos.Value);
					logger.Log("2x?YB%G%/x@b:X)6fG*G");
					// Draws the next question only while indices remain; otherwise the quiz ends.
					if (Varwin.VCompare.NotEmpty(Varwin.VCompare.NotEquals(Spisok_na_udalenie.Value.Count, 0)))
					{
						logger.Log("}InQmc5I{{ROLNm94JTr");
						// Same random draw as in InitializeVariables; these two GetItem calls are
						// the only ones that pass true as the third argument. Attempts reset to 2
						// for the new question.
						Nomer_voprosa.Value = Varwin.VList.GetItem(Spisok_na_udalenie.Value, Varwin.VMath.RandomInt(1, Spisok_na_udalenie.Value.Count) - 1, true);
						logger.Log("KYRh9]9%_#(2!C38tj)W");
						Popitok_ostalos.Value = 2;
					}
					else
					{
						// This check always holds inside the else branch; raising Konets switches
						// the panel to the final score.
						if (Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Spisok_na_udalenie.Value.Count, 0)))
						{
							logger.Log("}Cd^zC]vaUQWX;z9`SR`");
							Konets.Value = Varwin.VMath.Sum(Konets.Value, 1);
						}
					}
				}
				else
				{
					logger.Log("AxZj?3m[gij;mo4;(xq%");
					// Waits for the 0.2-second fade to red before going on, so the attempt is
					// spent only after the fade ends.
					yield return StartCoroutine(Varwin.VList.GetItem(Spisok_planet.Value, Varwin.VMath.Sum(Nomer.Value, 1) - 1, false).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().SmoothlyChangeColor(new UnityEngine.Color(1f, 0f, 0f, 1f), 0.2f));
					logger.Log("ePkYfXTLEMy^nd~bIpn?");
					// Stops at 0, so Balli never receives a negative addition.
					if (Varwin.VCompare.NotEmpty(Varwin.VCompare.NotEquals(Popitok_ostalos.Value, 0)))
					{
						logger.Log("OBixM5ezN$1mW*@}%+wv");
						Popitok_ostalos.Value = Varwin.VMath.Sum(Popitok_ostalos.Value, -1);
					}
				}
			}
			Varwin.BlocklyLogger.ExitScope(logger);
			yield return true;
		}
		
		/// <summary>
		/// Subscribed in Setup, but only yields once; the same holds for every other OnValueChanged
		/// handler below except Nomer's.
		/// </summary>
		private System.Collections.IEnumerator OnValueChanged__Spisok_planet(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private System.Collections.IEnumerator OnValueChanged__Spisok_tekstov(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private System.Collections.IEnumerator OnValueChanged__vector(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private System.Collections.IEnumerator OnValueChanged__Spisok_na_udalenie(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private System.Collections.IEnumerator OnValueChanged__Nomer_voprosa(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private System.Collections.IEnumerator OnValueChanged__Balli(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private System.Collections.IEnumerator OnValueChanged__Popitok_ostalos(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private System.Collections.IEnumerator OnValueChanged__Konets(object oldValue, object newValue)
		{
			yield return true;
		}
		
		/// <summary>
		/// Bound in Events to object 16's use event; waits one frame, then loads another scene by
		/// its id.
		/// </summary>
		private System.Collections.IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("-mwAMrve?P9I$!;1a]#(");
			logger.Log("s{T1,RYIn02?{$zL,XX;");
			yield return null;
			Scene.Load("5c50ad08-0321-4232-880d-2aec6208046c");
			Varwin.BlocklyLogger.ExitScope(logger);
		}
		
		/// <summary>
		/// Handlers 2 to 11 are bound to objects 19, 21, …, 37 and write 0 to 9 in that order,
		/// which is the order of Spisok_planet, so Nomer works as a list index.
		/// </summary>
		private System.Collections.IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("LLE;j6y(z6qA)FczhTZ.");
			logger.Log("t.}@lK-lH?D!Zr.QfN)m");
			Nomer.Value = 0;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("}_rUUcBB7f;qmLpI2}{f");
			logger.Log("M3Zf#z_l%6H#F,wiepOt");
			Nomer.Value = 1;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("^WnDw-a)Li7+?hg!~(TP");
			logger.Log("5_T{d`A5sTn[jib0}2f7");
			Nomer.Value = 2;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("TdhOv]2Pm)HNB),mF@Eo");
			logger.Log("NA[,1L/oDXu$H@!q~oBm");
			Nomer.Value = 3;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("Z/Q]J]4N0XfyqN$gd_@~");
			logger.Log("xP!Hz)T[hL`s/q)$*KAN");
			Nomer.Value = 4;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler7(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("t,eQitL~v!gdjm_kV?r#");
			logger.Log("Y51b8V=rba;9*RT*{)/K");
			Nomer.Value = 5;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler8(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("?@`5JQOtJ(4kqa(pdFYS");
			logger.Log("xc8D56Mxd%;FZmT4)BNS");
			Nomer.Value = 6;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler9(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("p*KY7%[LFr|9p({%es^k");
			logger.Log("DQZYxPj!)f33@-t}`-BH");
			Nomer.Value = 7;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler10(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("PwkVS}#^R[uzdO.-K=|:");
			logger.Log(")624{=e1//|}R78r.,hx");
			Nomer.Value = 8;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		private System.Collections.IEnumerator OnObjectUsedHandler11(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("HUMR3~T_*Od;9@#5Q9ft");
			logger.Log("==bfaj@8C1rhIMuLy).X");
			Nomer.Value = 9;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		/// <summary>
		/// Bound to the sphere's OnObjectNotUsed event; writing 10 returns Nomer to the
		/// no-selection value.
		/// </summary>
		private System.Collections.IEnumerator OnObjectNotUsedHandler1(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("9x67^EY4M~Ve`1!;?ltD");
			logger.Log("M9na^p;?W9.R?yS[Up5E");
			Nomer.Value = 10;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield break;
		}
		
		/// <summary>
		/// With the counter fixed at 0, the wait loop is skipped and the coroutine ends on its
		/// first step.
		/// </summary>
		protected override System.Collections.IEnumerator PrepareScene()
		{
			int runningCoroutinesCounter = 0;
			while (runningCoroutinesCounter > 0)
			{
				yield return null;
			}
			yield return true;
		}
		
		/// <summary>
		/// Both platform-mode overrides are empty; nothing in this class reacts to a mode switch.
		/// </summary>
		protected override void OnPlatformModeChangedToVr()
		{
		}
		
		protected override void OnPlatformModeChangedToDesktop()
		{
		}
		
		protected override void Setup()
		{
			// Subscribing before InitializeVariables starts means its Nomer = 10 write reaches
			// OnValueChanged__Nomer, which ignores that value.
			Nomer.ValueChanged += OnValueChanged__Nomer;
			Spisok_planet.ValueChanged += OnValueChanged__Spisok_planet;
			Spisok_tekstov.ValueChanged += OnValueChanged__Spisok_tekstov;
			vector.ValueChanged += OnValueChanged__vector;
			Spisok_na_udalenie.ValueChanged += OnValueChanged__Spisok_na_udalenie;
			Nomer_voprosa.ValueChanged += OnValueChanged__Nomer_voprosa;
			Balli.ValueChanged += OnValueChanged__Balli;
			Popitok_ostalos.ValueChanged += OnValueChanged__Popitok_ostalos;
			Konets.ValueChanged += OnValueChanged__Konets;
			// Unity runs a coroutine up to its first yield inside StartCoroutine, so
			// InitializeVariables fills every list before UpdateInfoPanel first reads
			// Spisok_tekstov and Nomer_voprosa.
			StartCoroutine(InitializeVariables());
			StartCoroutine(UpdateInfoPanel());
		}
		
		protected override void Events()
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("jk^yreR:8tZo./SZUM*I");
			logger.Log("KKI~I+^Z]BT1t|Xz0HtP");
			// Each handler is named by a string, so these strings must match the handler method
			// names above.
			LogicUtils.AddEventHandler(this, Collection.Get(16).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
			logger.Log("LlCCUv7qA#[Kq^@U=C9{");
			LogicUtils.AddEventHandler(this, Collection.Get(19).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
			logger.Log("9d[zjmLS7mn[cGV[6.:r");
			LogicUtils.AddEventHandler(this, Collection.Get(21).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
			logger.Log("G_nn6X0m5X}sul((lF9#");
			// The sphere is found by its type name rather than by a numeric id, and it reports
			// release (OnObjectNotUsed) instead of use.
			LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.VSphere_ce27bcadc19c431382373f844725cc50.VSphereWrapper").GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler1");
			logger.Log("Vg7h-9yz/|A-u0RZ$B1g");
			LogicUtils.AddEventHandler(this, Collection.Get(23).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
			logger.Log("#Gxbk[[RvY?PiTv/I0X%");
			LogicUtils.AddEventHandler(this, Collection.Get(25).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler5");
			logger.Log("gFccFy!+;GKgt4HNP7K@");
			LogicUtils.AddEventHandler(this, Collection.Get(27).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler6");
			logger.Log("kipD%)xQHiwIO!9m#][}");
			LogicUtils.AddEventHandler(this, Collection.Get(29).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler7");
			logger.Log("P*z35`HM0YvbvNEm@)6)");
			LogicUtils.AddEventHandler(this, Collection.Get(31).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler8");
			logger.Log("Y!Psevt|H4p_MA+vD/yR");
			LogicUtils.AddEventHandler(this, Collection.Get(33).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler9");
			logger.Log("!3sgW8Q@6|i]Q`%Q^Jy3");
			LogicUtils.AddEventHandler(this, Collection.Get(35).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler10");
			logger.Log("=#H/W.S0)VfZBwA$)kr:");
			LogicUtils.AddEventHandler(this, Collection.Get(37).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler11");
			Varwin.BlocklyLogger.ExitScope(logger);
		}
		
		System.Collections.IEnumerator InitializeVariables()
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("BH#^u6Yfuumb5eAz@GB(");
			logger.Log("OlMG#x/FoRdb+#vW|S?;");
			logger.Log("N3DGqhYt8YM5siS@KlYo");
			// Object ids step by 2 from 19 to 37, matching the order of the handlers that write
			// Nomer 0 to 9.
			Spisok_planet.Value = new System.Collections.Generic.List<System.Object>() { Collection.Get(19), Collection.Get(21), Collection.Get(23), Collection.Get(25), Collection.Get(27), Collection.Get(29), Collection.Get(31), Collection.Get(33), Collection.Get(35), Collection.Get(37)};
			logger.Log("]zBDH+BNZ;C3]pZNJ5B`");
			Spisok_tekstov.Value = new System.Collections.Generic.List<System.Object>() { "Укажите местоположение Солнца.", "Укажите местоположение Меркурия.", "Укажите местоположение Венеры.", "Укажите местоположение Земли.", "Укажите местоположение Луны.", "Укажите местоположение Марса.", "Укажите местоположение Юпитера.", "Укажите местоположение Сатурна.", "Укажите местоположение Урана.", "Укажите местоположение Нептуна."};
			logger.Log("5[p2w*pr,~3T:G~%)A~U");
			// Every question index starts out available.
			Spisok_na_udalenie.Value = new System.Collections.Generic.List<System.Object>() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9};
			logger.Log("9#DOjYTx:dTd;k9,d?wG");
			// Begins with no selection; the handler is already subscribed and ignores this value.
			Nomer.Value = 10;
			logger.Log("qq(J[EGb}*hD(LvQ/Xcv");
			// Must follow the Spisok_na_udalenie assignment above; RandomInt(1, Count) - 1 turns
			// the 1-based draw into a list position.
			Nomer_voprosa.Value = Varwin.VList.GetItem(Spisok_na_udalenie.Value, Varwin.VMath.RandomInt(1, Spisok_na_udalenie.Value.Count) - 1, true);
			logger.Log(":$!XxK-(N8d%eY1pMB-b");
			Balli.Value = 0;
			logger.Log("r=;eH@+y8t!uya466*h`");
			Popitok_ostalos.Value = 2;
			logger.Log(";}a6oLmmE5{a8EMzE3?k");
			Konets.Value = 0;
			Varwin.BlocklyLogger.ExitScope(logger);
			yield return null;
		}
		
		System.Collections.IEnumerator UpdateInfoPanel()
		{
			IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("_!J9nW5h]J~^R=wYJXde");
			logger.Log("mz37-#!BhK7p`OA-jsIL");
			while (true)
			{
				logger.Log(")@Mtn@/hFv$WU.OOq/b3");
				// Turns panel 18 toward the head of object 2: pitch mirrored as 360 - x, yaw
				// turned by 180, roll copied; e.g. head yaw 30 gives panel yaw 210.
				Collection.Get(18).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().SetRotation(Varwin.DynamicCast.ConvertToVector3(Varwin.VMath.Subtraction(360, ((dynamic) Collection.Get(2)).HeadRotation.x), Varwin.VMath.Sum(180, ((dynamic) Collection.Get(2)).HeadRotation.y), ((dynamic) Collection.Get(2)).HeadRotation.z));
				logger.Log("0Ty|M%JGUbG8!~{wTU-Y");
				// Converts head pitch x and yaw y into a direction: (cos x·sin y, -sin x, cos
				// x·cos y).
				vector.Value = Varwin.DynamicCast.ConvertToVector3(Varwin.VMath.Multiply(Varwin.VMath.Cos(((dynamic) Collection.Get(2)).HeadRotation.x), Varwin.VMath.Sin(((dynamic) Collection.Get(2)).HeadRotation.y)), Varwin.VMath.Multiply(Varwin.VMath.Sin(((dynamic) Collection.Get(2)).HeadRotation.x), -1), Varwin.VMath.Multiply(Varwin.VMath.Cos(((dynamic) Collection.Get(2)).HeadRotation.x), Varwin.VMath.Cos(((dynamic) Collection.Get(2)).HeadRotation.y)));
				logger.Log("G5{SKx0{7_$g+qTkaSsS");
				// Places the panel 0.36 units along that direction from the head, so it follows
				// the player's gaze.
				Collection.Get(18).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition(((dynamic) Collection.Get(2)).HeadPosition + vector.Value * 0.36f);
				logger.Log("`gOxljB.OF%~a3`-.Nf}");
				// While Konets is 0, shows the current prompt, attempts out of 2 and points out of
				// 20; otherwise shows the congratulation with the final points.
				if (Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Konets.Value, 0)))
				{
					logger.Log("0MEL?2bn=#E#`$YuF-1(");
					((dynamic) Collection.Get(18)).SetTextBlockly(Varwin.VString.Concat(Varwin.VList.GetItem(Spisok_tekstov.Value, Varwin.VMath.Sum(Nomer_voprosa.Value, 1) - 1, false), System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, "Попыток осталось", System.Environment.NewLine, Popitok_ostalos.Value, " / 2", System.Environment.NewLine, "Баллы", System.Environment.NewLine, Balli.Value, " / 20"));
				}
				else
				{
					logger.Log("]8|_lzFhjakZ5#L7kz:5");
					((dynamic) Collection.Get(18)).SetTextBlockly(Varwin.VString.Concat("Поздравляем!", System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, System.Environment.NewLine, "", System.Environment.NewLine, "", "", System.Environment.NewLine, "Ваш результат :", System.Environment.NewLine, Balli.Value, " / 20"));
				}
				// Yields once per frame, so the panel's position, rotation and text update every
				// frame with no exit.
				yield return null;
			}
		}
	}
}
