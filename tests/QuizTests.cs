/*
 * Each test starts the quiz scene with "use 14" and answers by using planet ids. It reads the
 * question and the score from the info panel at id 18. Asked maps the panel's question to the
 * planet that is right. WrongFor picks another planet that is still usable. Between wrong tries,
 * "unuse 39" must run, or the next wrong use costs nothing.
 */
using System;
using System.Linq;
using Example;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Types;
using Xunit;

public class QuizTests
{
    static readonly string[] Planets = { "Солнца", "Меркурия", "Венеры", "Земли", "Луны", "Марса", "Юпитера", "Сатурна", "Урана", "Нептуна" };

    static string Panel => ((InfoPanelWrapper)Collection.Get(18)).Text;

    // The planet that the panel's question asks for: the quiz's planets are 19, 21, ..., 37 in the order above.
    static int Asked() => 19 + 2 * Array.FindIndex(Planets, planet => Panel.StartsWith($"Укажите местоположение {planet}."));

    /// <summary>
    /// Tries the ids in order 19, 21, ... 37. If 19 is asked, it returns 21, unless 21 has already
    /// been answered. First throws if no other planet is still usable.
    /// </summary>
    static int WrongFor(int asked) => Enumerable.Range(0, 10).Select(index => 19 + 2 * index)
        .First(id => id != asked && Collection.Get(id).GetBehaviour<InteractionBehaviour>().UsingSetter == InteractionBehaviour.Using.Usable);

    static Color ColorOf(int id) => Collection.Get(id).GetBehaviour<VisualizationBehaviour>().Color;

    /// <summary>
    /// Only the panel's last four lines are checked. They are joined with Environment.NewLine, so
    /// the panel's line breaks must match.
    /// </summary>
    static void AssertPanel(int attempts, int score) =>
        Assert.EndsWith(string.Join(Environment.NewLine, "Попыток осталось", $"{attempts} / 2", "Баллы", $"{score} / 20"), Panel);

    static Host StartQuiz()
    {
        var host = new Host();
        host.Run("use 14");
        return host;
    }

    [Fact]
    public void TenRightAnswersScoreTwenty()
    {
        var host = StartQuiz();
        AssertPanel(2, 0);
        for (var question = 1; question <= 10; question++)
        {
            // If no planet name matches, FindIndex gives -1 and Asked gives 19 - 2 = 17. This
            // check catches that case and prints the panel.
            Assert.True(Asked() >= 19, Panel);
            host.Run($"use {Asked()}");
            if (question < 10)
                AssertPanel(2, 2 * question);
        }
        Assert.StartsWith("Поздравляем!", Panel);
        Assert.EndsWith(string.Join(Environment.NewLine, "Ваш результат :", "20 / 20"), Panel);
    }

    [Fact]
    public void WrongAnswersTurnRedAndCostAttemptsDownToNone()
    {
        var host = StartQuiz();
        var asked = Asked();
        var wrong = WrongFor(asked);
        host.Run($"use {wrong}");
        // A wrong pick turns that planet red, and one of the two attempts is lost.
        Assert.Equal(new Color(1, 0, 0, 1), ColorOf(wrong));
        AssertPanel(1, 0);
        host.Run("unuse 39");
        host.Run($"use {wrong}");
        AssertPanel(0, 0);
        host.Run("unuse 39");
        host.Run($"use {wrong}");
        // With no attempts left, a further miss keeps the count at 0.
        AssertPanel(0, 0);

        host.Run($"use {asked}");
        // After the right answer, the answered planet has alpha 0, the wrong one is white again,
        // and the attempts reset to 2.
        Assert.Equal(new Color(1, 1, 1, 0), ColorOf(asked));
        Assert.Equal(new Color(1, 1, 1, 1), ColorOf(wrong));
        AssertPanel(2, 0);

        host.Run($"use {WrongFor(Asked())}");
        host.Run($"use {Asked()}");
        // One miss before the right answer scores 1 instead of 2.
        AssertPanel(2, 1);
    }

    [Fact]
    public void TheVSphereResetsTheChoiceAndAnAnsweredPlanetCannotBeUsed()
    {
        var host = StartQuiz();
        var wrong = WrongFor(Asked());
        host.Run($"use {wrong}");
        // The second use, with no "unuse 39" between, costs nothing: the attempts fall only to 1.
        host.Run($"use {wrong}");
        AssertPanel(1, 0);
        host.Run("unuse 39");
        host.Run($"use {wrong}");
        AssertPanel(0, 0);

        var answered = Asked();
        host.Run($"use {answered}");
        host.Run("unuse 39");
        var panel = Panel;
        // The answered planet is NotUsable, so InteractionBehaviour.Use raises no event. Run
        // returns no lines and the panel stays the same.
        Assert.Empty(host.Run($"use {answered}"));
        Assert.Equal(panel, Panel);
        Assert.Equal(InteractionBehaviour.Using.NotUsable, Collection.Get(answered).GetBehaviour<InteractionBehaviour>().UsingSetter);
    }
}
