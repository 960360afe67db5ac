/*
 * Scene logic that loads a different scene when either of two scene objects is used. Events
 * attaches the handlers to the interaction behaviours of collection objects 12 and 14, naming each
 * handler by a string. Each handler waits one frame and then loads its scene.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using op = VarwinOperationRuntime;
using varwinCore = Varwin.Core.Behaviours;
using varwinObjectsB = Varwin.Core.Behaviours.ObjectsLib;
using varwinRoslynAttributes = Varwin.Core.Behaviours.RoslynAttributes;
using varwinObjectsS = Varwin.Core.ECS.Systems.ObjectsLib;
namespace Varwin {
public class LogicOfScene29:SceneLogic {
/// <summary>
/// Coroutine run when object 12 is used. It waits one frame before calling Scene.Load.
/// </summary>
System.Collections.IEnumerator OnObjectUsedHandler1(System.Object hand, Varwin.Wrapper sender) {
IBlocklyLogger logger = BlocklyLogger.EnterScope("kn1cQ,};Ab9i=`Uu_`le");
logger.Log("*=th]hnUw;V#StbrvJ%q");
yield return null;
Scene.Load(@"ff637fba-8f20-4153-a646-ac3fcb349fd6");
BlocklyLogger.ExitScope(logger);
}

/// <summary>
/// Coroutine run when object 14 is used. It matches the first handler but loads another scene.
/// </summary>
System.Collections.IEnumerator OnObjectUsedHandler2(System.Object hand, Varwin.Wrapper sender) {
IBlocklyLogger logger = BlocklyLogger.EnterScope("PP8]$J]ipWy[*$L]62SS");
logger.Log("KG:o]at|~qPbq;DW/6u)");
yield return null;
Scene.Load(@"0a2bd915-8645-43aa-9f2a-5858da68ad22");
BlocklyLogger.ExitScope(logger);
}

protected override System.Collections.IEnumerator PrepareScene()
{
    int runningCoroutinesCounter = 0;
    // The counter starts at zero, so this loop never runs and preparation yields true at once.
    while (runningCoroutinesCounter > 0)
    {
        yield return null;
    }

    yield return true;
} 

protected override void OnPlatformModeChangedToVr()
{
    
}

protected override void OnPlatformModeChangedToDesktop()
{
    
}

protected override void Setup() {
            
}

protected override void Events()
{
    IBlocklyLogger logger = BlocklyLogger.EnterScope("tp_0+nF}gnCD9mc9kTNd");
    logger.Log("u-I^p;Z]r.ycXNYJjEcf");
    // The handler is bound by its method name, so renaming the method means changing this string.
    LogicUtils.AddEventHandler(this, Collection.Get(12).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed",  "OnObjectUsedHandler1");
    logger.Log("bm^{N%_t|vc.DxypimIo");
    LogicUtils.AddEventHandler(this, Collection.Get(14).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed",  "OnObjectUsedHandler2");
    BlocklyLogger.ExitScope(logger);
}

}
}
