/*
 * Runs xUnit checks: TextTextureHack restores its label's glyphs and refreshes the label only
 * while enabled, ComponentLocker keeps a behaviour off until disposed, and BoardWidth counts one
 * more gap than blocks.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
    [Fact]
    public void TextTextureHackPutsLabelGlyphsBackWhileEnabled()
    {
        var gameObject = new GameObject();
        var label = gameObject.AddComponent<Text>();
        label.text = "Score";
        var hack = gameObject.AddComponent<TextTextureHack>();
        var font = new Font();
        // Rebuilding clears the atlas before raising the event, so any glyphs seen afterwards were
        // requested again during that event.
        font.RebuildTexture();
        Assert.True(font.atlas.SetEquals("Score"));
        Assert.Equal(1, label.refreshes);
        hack.enabled = false;
        font.RebuildTexture();
        Assert.Empty(font.atlas);
        Assert.Equal(1, label.refreshes);
    }

    [Fact]
    public void ComponentLockerHoldsBehaviourOffUntilDisposed()
    {
        var label = new GameObject().AddComponent<Text>();
        var locker = new ComponentLocker(label);
        Assert.False(label.enabled);
        locker.Dispose();
        Assert.True(label.enabled);
        label.enabled = false;
        // A repeat Dispose must not turn a label back on after it was switched off by hand.
        locker.Dispose();
        Assert.False(label.enabled);
        new ComponentLocker(null).Dispose();
    }

    [Fact]
    public void BoardWidthIsBlocksPlusGaps()
    {
        Assert.Equal(Constants.GameWidth * Constants.BlockSize + (Constants.GameWidth + 1) * Constants.BlockGap, Constants.BoardWidth, 4);
    }
}
