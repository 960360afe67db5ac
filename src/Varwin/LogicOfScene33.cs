/*
 * Drives a scene where touching one of ten listed objects selects an index, and a panel object
 * (object 18) follows the player's head and shows the text stored at that index. Setup subscribes
 * the variable change handlers and starts three coroutines: one turns gravity off on object 2, one
 * fills the parallel object and text lists, and one loops every frame to place, turn and fill the
 * panel and to set the index. The index variable's change handler rotates the list object at the
 * new index. Using object 16 loads another scene.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin.Core.Behaviours;
using Varwin;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.PublicRequestResponse;
using Varwin.WWW;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player;
using Varwin.Core.Behaviours.ConstructorLib;

namespace  Varwin
{
    public class LogicOfScene33 : SceneLogic
    {
		/// <summary>
		/// Selected position shared by the per-frame loop, which writes it from touches, and by its
		/// change handler, which reads it to pick the object to rotate.
		/// </summary>
		SceneLogic.LogicVariable Nomer;
		/// <summary>
		/// Object list whose order matches the text list and the touch checks, so one index selects
		/// a matching object and text.
		/// </summary>
		SceneLogic.LogicVariable Spisok_planet;
		/// <summary>
		/// Text list read by position with the same index as the object list.
		/// </summary>
		SceneLogic.LogicVariable Spisok_tekstov;
		/// <summary>
		/// Rewritten each frame with the direction from the head position to the panel.
		/// </summary>
		SceneLogic.LogicVariable vector;
        private IEnumerator OnValueChanged__Nomer(object oldValue, object newValue)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(guid: "F4.]IU.3oQ/PtUpO%s{4");
            logger.Log(message: "nTq=$`CEcEsNMP9.Y0)^");
            logger.Log(message: "Jn)%6:L5:d(?L-ODyY4;");
            // Sum(Nomer, 1) - 1 gives back Nomer itself, so Nomer 3 selects the fourth entry,
            // object 6. The coroutine yields until that rotation, called with 3 and 20, is done.
            yield return StartCoroutine(VList.GetItem(Spisok_planet.Value, (VMath.Sum(Nomer.Value, 1) - 1), false).GetBehaviour<RotateBehaviour>().RotateAroundAxisForDurationWithSpeed(RotateBehaviour.Axis.Y, 3, 20));
            BlocklyLogger.ExitScope(logger);
            
            // Reached only after the rotation coroutine has finished, so the logger scope closes
            // after the rotation.
            yield return true;
        }
        /// <summary>
        /// This handler and the two below end at once, so changes to these variables trigger no
        /// further action.
        /// </summary>
        private IEnumerator OnValueChanged__Spisok_planet(object oldValue, object newValue)
        {
            yield return true;
            
        }
        private IEnumerator OnValueChanged__Spisok_tekstov(object oldValue, object newValue)
        {
            yield return true;
            
        }
        private IEnumerator OnValueChanged__vector(object oldValue, object newValue)
        {
            yield return true;
            
        }
		
        protected override IEnumerator PrepareScene()
        {
            // The counter starts at zero and nothing raises it, so the wait loop is skipped and
            // preparation finishes at once.
            var runningCoroutinesCounter = 0;
            while (runningCoroutinesCounter > 0)
                yield return null;

            yield return true;
        }

        protected override void OnPlatformModeChangedToVr()
        {
            
        }
        
        protected override void OnPlatformModeChangedToDesktop()
        {
            
        }

        protected override void Setup()
        {
		// Handlers are attached before the coroutines start, so change events from the assignments
		// those coroutines make already reach them.
		Nomer.ValueChanged += OnValueChanged__Nomer;
		Spisok_planet.ValueChanged += OnValueChanged__Spisok_planet;
		Spisok_tekstov.ValueChanged += OnValueChanged__Spisok_tekstov;
		vector.ValueChanged += OnValueChanged__vector;
			// Unity runs a started coroutine up to its first yield before returning. The lists are
			// therefore filled before UpdateInfoPanel's first pass reads them, and that order must
			// be kept.
			StartCoroutine(routine: TurnOffGravity());
			StartCoroutine(routine: InitializeVariables());
			StartCoroutine(routine: UpdateInfoPanel());
        }

        protected override void Events()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(guid: "+[hADyKiruw=4YzpZ+w=");
            logger.Log(message: "KKI~I+^Z]BT1t|Xz0HtP");
            // The handler is bound by its name as a string, so renaming OnObjectUsedHandler1
            // breaks the binding without a compile error.
            LogicUtils.AddEventHandler(listener: this, handler: Collection.Get(id: 16).GetBehaviour<InteractionBehaviour>(), eventName: "OnObjectUsed", handlerName: "OnObjectUsedHandler1");
            BlocklyLogger.ExitScope(logger);
        }


        private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(guid: "vSz^nY*gs@6}Fbf`/W,C");
            logger.Log(message: "s{T1,RYIn02?{$zL,XX;");
            // Waits one frame before loading, so the load happens on the frame after the use
            // event.
            yield return null;

            // Loads the scene with this GUID, replacing the current one.
            Scene.Load(guid: "5c50ad08-0321-4232-880d-2aec6208046c");

            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator TurnOffGravity()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(guid: "!4NLA2m[KDUy[U9]6W*q");
            logger.Log(message: "F?z3S)$%v7`iwlUp3_JL");
            ((dynamic)Collection.Get(id: 2)).GravitySetter = DynamicValueDictionary.Get(key: "Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff");
            BlocklyLogger.ExitScope(logger);
            
            yield return null;
        }

        private IEnumerator InitializeVariables()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(guid: "`H$7U8~~@Dca:vnXVF24");
            logger.Log(message: "OlMG#x/FoRdb+#vW|S?;");
            logger.Log(message: "N3DGqhYt8YM5siS@KlYo");
            // Order here is 3, 4, 5, 6, 10, 7, 8, 17, 9, 11, the same order the touch chain below
            // uses to assign 0 to 9. Reordering one list without the other breaks the match.
            Spisok_planet.Value = new List<object>
            {
                Collection.Get(id: 3),
                Collection.Get(id: 4),
                Collection.Get(id: 5),
                Collection.Get(id: 6),
                Collection.Get(id: 10),
                Collection.Get(id: 7),
                Collection.Get(id: 8),
                Collection.Get(id: 17),
                Collection.Get(id: 9),
                Collection.Get(id: 11)
            };
            logger.Log(message: "]zBDH+BNZ;C3]pZNJ5B`");
            // Entry n describes the object at position n of the object list, so both lists must
            // keep the same length and order.
            Spisok_tekstov.Value = new List<object>
            {
                "Это Солнце.\nНаша звезда.\nГлавный источник энергии  в нашей звездой системе.\nЯвляется желтым карликом в звездной классификации.",
                "Это Меркурий.\nБлижайшая к Солнцу планета.\nОбладает самой большой орбитальной скоростью.\nНазвана в честь древнеримского бога торговли.",
                "Это Венера.\nСамая жаркая планета Солнечной системы.\nПокрыта густыми сернистокислыми облаками.\nНазвана в честь древнеримской богини красоты.",
                "Это Земля.\nНаш дом.\nЕдинственная известная планета, на которой сформировалась жизнь.\nОбладает самой высокой средней плотностью среди планет солнечной системы.",
                "Это Луна.\nЕстественный спутник Земли.\nДелает оборот вокруг Земли примерно за 28 дней - лунный месяц.",
                "Это Марс.\nНа поверхности Марса находятся потухший вулкан гора Олимп — самая высокая известная гора на планетах Солнечной системы и  долины Маринер — самый крупный известный каньон на планетах.\nНазван в честь древне римского бога войны.",
                "Это Юпитер.\nГазовый гигант.\nСамая большая планета Солнечной системы.\nОбладает самым большим числом спутников среди планет солнечной системы.\nФактически является не спутником солнца, а его компаньоном.\nНазван в честь верховного божества римского пантеона.",
                "Это Сатурн.\nГазовый гигант.\nСатурн известен своими кольцами, состоящими главным образом из частичек льда и пыли.\nНазван в честь римского бога земледелия.",
                "Это Уран.\nЛедяной гигант.\nОриентация Урана в пространстве отличается от остальных планет Солнечной системы — его ось вращения лежит как бы «на боку» относительно плоскости обращения этой планеты вокруг Солнца.\nНазван в честь греческого бога неба.",
                "Это Нептун.\nЛедяной гигант.\nСамая дальняя планета солнечной системы.\nНептун стал первой планетой, открытой благодаря математическим расчётам.\nНазван в честь римского бога морей."
            };
            BlocklyLogger.ExitScope(logger);
            
            yield return null;
        }

        private IEnumerator UpdateInfoPanel()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(guid: "!w6W#a:p:_nWl2Htzk5E");
            logger.Log(message: "mz37-#!BhK7p`OA-jsIL");
            // Runs for as long as the component does, one pass per frame because of the yield at
            // the end of the loop.
            while (true)
            {
                logger.Log(message: ")@Mtn@/hFv$WU.OOq/b3");
                // Turns the panel to (360 - head x, 180 + head y, head z). With a head rotation of
                // (10, 30, 0) the panel gets (350, 210, 0), which mirrors the head's pitch and yaw
                // so the panel faces back toward the viewer.
                Collection.Get(id: 18).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(VMath.Subtraction(360, ((dynamic)Collection.Get(id: 2)).HeadRotation.x), VMath.Sum(180, ((dynamic)Collection.Get(id: 2)).HeadRotation.y), ((dynamic)Collection.Get(id: 2)).HeadRotation.z));
                logger.Log(message: "0MEL?2bn=#E#`$YuF-1(");
                ((dynamic)Collection.Get(id: 18)).SetTextBlockly(VList.GetItem(Spisok_tekstov.Value, (VMath.Sum(Nomer.Value, 1) - 1), false));
                logger.Log(message: "0Ty|M%JGUbG8!~{wTU-Y");
                // Builds (cos x · sin y, −sin x, cos x · cos y) from head pitch x and yaw y. Its
                // length is always 1, since cos²x(sin²y + cos²y) + sin²x = 1. With x = 0 and y = 0
                // it is (0, 0, 1).
                vector.Value = DynamicCast.ConvertToVector3(VMath.Multiply(VMath.Cos(((dynamic)Collection.Get(id: 2)).HeadRotation.x), VMath.Sin(((dynamic)Collection.Get(id: 2)).HeadRotation.y)), VMath.Multiply(VMath.Sin(((dynamic)Collection.Get(id: 2)).HeadRotation.x), -1), VMath.Multiply(VMath.Cos(((dynamic)Collection.Get(id: 2)).HeadRotation.x), VMath.Cos(((dynamic)Collection.Get(id: 2)).HeadRotation.y)));
                logger.Log(message: "G5{SKx0{7_$g+qTkaSsS");
                // Places the panel 0.36 units from the head along that direction. For a head at
                // (0, 1.6, 0) looking with zero pitch and yaw, the panel goes to (0, 1.6, 0.36).
                Collection.Get(id: 18).GetBehaviour<MotionBehaviour>().SetPosition(((dynamic)Collection.Get(id: 2)).HeadPosition + vector.Value * 0.36f);
                logger.Log(message: "/90{45),:GI/PBC*NnM|");
                // Checks objects in object-list order, and the first one found touching sets the
                // index, so if two are touched at once the earlier one wins. Nomer keeps its last
                // value between touches.
                if (VCompare.NotEmpty(Collection.Get(id: 3).GetBehaviour<InteractionBehaviour>().IsTouching()))
                {
                    logger.Log(message: "t.}@lK-lH?D!Zr.QfN)m");
                    Nomer.Value = 0;
                }
                else
                {
                    if (VCompare.NotEmpty(Collection.Get(id: 4).GetBehaviour<InteractionBehaviour>().IsTouching()))
                    {
                        logger.Log(message: "cI[r8Si`2*adXHz?W`R|");
                        Nomer.Value = 1;
                    }
                    else
                    {
                        if (VCompare.NotEmpty(Collection.Get(id: 5).GetBehaviour<InteractionBehaviour>().IsTouching()))
                        {
                            logger.Log(message: "RTMI/:[DpC]5Xb5KCrx}");
                            Nomer.Value = 2;
                        }
                        else
                        {
                            if (VCompare.NotEmpty(Collection.Get(id: 6).GetBehaviour<InteractionBehaviour>().IsTouching()))
                            {
                                logger.Log(message: "s0%cLZ`G|v{]9B$-0.he");
                                Nomer.Value = 3;
                            }
                            else
                            {
                                if (VCompare.NotEmpty(Collection.Get(id: 10).GetBehaviour<InteractionBehaviour>().IsTouching()))
                                {
                                    logger.Log(message: "Ww~+]u`t59uK5m=cW^Jc");
                                    Nomer.Value = 4;
                                }
                                else
                                {
                                    if (VCompare.NotEmpty(Collection.Get(id: 7).GetBehaviour<InteractionBehaviour>().IsTouching()))
                                    {
                                        logger.Log(message: "i-Ecz!?ZRw`ahfYQ9~[n");
                                        Nomer.Value = 5;
                                    }
                                    else
                                    {
                                        if (VCompare.NotEmpty(Collection.Get(id: 8).GetBehaviour<InteractionBehaviour>().IsTouching()))
                                        {
                                            logger.Log(message: "AweuZH!P!,mTgi_]]0$2");
                                            Nomer.Value = 6;
                                        }
                                        else
                                        {
                                            if (VCompare.NotEmpty(Collection.Get(id: 17).GetBehaviour<InteractionBehaviour>().IsTouching()))
                                            {
                                                logger.Log(message: "WQS{6rWPZMq.bJ:7fI^H");
                                                Nomer.Value = 7;
                                            }
                                            else
                                            {
                                                if (VCompare.NotEmpty(Collection.Get(id: 9).GetBehaviour<InteractionBehaviour>().IsTouching()))
                                                {
                                                    logger.Log(message: "A:9`^2*E+Qcra/sGBI{D");
                                                    Nomer.Value = 8;
                                                }
                                                else
                                                {
                                                    if (VCompare.NotEmpty(Collection.Get(id: 11).GetBehaviour<InteractionBehaviour>().IsTouching()))
                                                    {
                                                        logger.Log(message: "g#WoqXV){zcBJ4#118{~");
                                                        Nomer.Value = 9;
                                                    }
                                                    else
                                                    {
                                                        // Object 5 has already been tested above, so this
                                                        // branch is reached only after that earlier test
                                                        // came back empty in the same pass.
                                                        if (VCompare.NotEmpty(Collection.Get(id: 5).GetBehaviour<InteractionBehaviour>().IsTouching()))
                                                        {
                                                            logger.Log(message: "lix5w.kNbJ7)1QM7qe:h");
                                                            Nomer.Value = 10;
                                                        }
                                                        else
                                                        {
                                                            // When nothing in the chain is touched, the panel
                                                            // text is replaced by three spaces, hiding the text
                                                            // written earlier in this pass.
                                                            logger.Log(message: "S)%XK$uz-oX#I+!9^4Hi");
                                                            ((dynamic)Collection.Get(id: 18)).SetTextBlockly("   ");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Gives up control until the next frame, which keeps the endless loop from
                // blocking the game.
                yield return null;
            }
        }
    }
}
