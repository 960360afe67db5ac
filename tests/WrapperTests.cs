/*
 * These tests check that each planet's wrapper type has the five VarwinObject flags as properties
 * that follow the fields. They also check that turning UseEnabled off keeps a planet from
 * answering the quiz. Every change goes through the host's "set id flag value" command.
 */
using System;
using Example;
using Varwin;
using Varwin.Public;
using Varwin.Types;
using Varwin.Types.Earth_afb4e2f75c174548ac7c364e4c642e6c;
using Varwin.Types.Jupiter_078ea0b8781b4b3c9ffc69fbca44a155;
using Varwin.Types.Mars_b778e6c387274109a0daa6625e602a28;
using Varwin.Types.Mercury_cda80a3e694e4bb18b7b39d8a186d12b;
using Varwin.Types.Moon_7290700f8d004b769166d55b64cd5e80;
using Varwin.Types.Neptune_e794caf89b684ad9bf00de6921f3a4ef;
using Varwin.Types.Venus_e80cf4d5b5d44286be95f3cee67755c0;
using Xunit;

public class WrapperTests
{
    static readonly string[] Flags = { "IsObjectEnabled", "IsObjectActive", "GrabEnabled", "UseEnabled", "TouchEnabled" };

    [Fact]
    public void EachWrapperSetsAndReadsTheFiveFlagsOfItsVarwinObject()
    {
        var host = new Host();
        host.Run("use 12");
        // Pairs ids in the scene loaded by "use 12" with the wrapper type each one must be.
        var planets = new (int Id, Type Wrapper)[]
        {
            (4, typeof(MercuryWrapper)), (5, typeof(VenusWrapper)), (6, typeof(EarthWrapper)), (10, typeof(MoonWrapper)),
            (7, typeof(MarsWrapper)), (8, typeof(JupiterWrapper)), (11, typeof(NeptuneWrapper)),
        };
        foreach (var (id, type) in planets)
        {
            var wrapper = Collection.Get(id);
            Assert.IsType(type, wrapper);
            var varwinObject = wrapper.GetBehaviour<VarwinObject>();
            foreach (var flag in Flags)
                foreach (var value in new[] { false, true })
                {
                    host.Run($"set {id} {flag} {value}");
                    Assert.Equal(value, typeof(VarwinObject).GetField(flag).GetValue(varwinObject));
                    // GetProperty returns null for a missing property, and the call then throws,
                    // which fails the test.
                    Assert.Equal(value, type.GetProperty(flag).GetValue(wrapper));
                }
        }
    }

    [Fact]
    public void APlanetThatCannotBeUsedGivesNoAnswer()
    {
        var host = new Host();
        host.Run("use 14");
        var panel = (InfoPanelWrapper)Collection.Get(18);
        var question = panel.Text;
        // By QuizTests' mapping, 23 is Venus and 25 is Earth. So when the question is about Earth
        // it picks 23, and otherwise 25, which gives a wrong answer either way.
        var wrong = question.StartsWith("Укажите местоположение Земли.") ? 23 : 25;
        host.Run($"set {wrong} UseEnabled false");
        // InteractionBehaviour.Use checks UseEnabled, so no handler runs: there is no output and
        // the question stays the same.
        Assert.Empty(host.Run($"use {wrong}"));
        Assert.Equal(question, panel.Text);

        host.Run($"set {wrong} UseEnabled true");
        // Once the planet can be used again, the wrong answer costs an attempt, and the first
        // returned line shows one of two left.
        Assert.Contains("1 / 2", host.Run($"use {wrong}")[0]);
    }
}
