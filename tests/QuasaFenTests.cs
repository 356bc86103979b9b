using System;
using System.Windows.Forms;
using QuasaFen;
using Xunit;

public class QuasaFenTests
{
    [Fact]
    public void CaptionIsTheFormsTextAndTheName()
    {
        using (Form form = new Form())
        {
            Container container = new Manager().CreateControl(form, null, null);
            container.Caption = "Layers";
            Assert.Equal("Layers", form.Text);
            Assert.Equal("Layers", container.Name);
        }
    }

    [Fact]
    public void CatchOnTogglesThroughTheDropWindow()
    {
        using (Form form = new Form())
        {
            CadHost.DropWindow drop = new CadHost.DropWindow();
            Container container = new Manager().CreateControl(form, null, drop);
            // CatchOn toggles: the first call turns catching on and the second turns it off, each
            // returning the new state.
            Assert.True(container.CatchOn(1));
            Assert.True(drop.IsCatching);
            Assert.False(container.CatchOn(1));
            Assert.False(drop.IsCatching);
            container.CatchOn(1);
            container.CatchOff();
            Assert.False(drop.IsCatching);

            Container bare = new Manager().CreateControl(form, null, null);
            // Without a drop window CatchOn always fails.
            Assert.False(bare.CatchOn(1));
        }
    }

    [Fact]
    public void DestroyRaisesOnDestroyAndClosesTheForm()
    {
        // Not disposed here, since Destroy must close and dispose the form itself.
        Form form = new Form();
        form.Show();
        Container container = new Manager().CreateControl(form, null, null);
        int destroyed = 0;
        container.OnDestroy += () => destroyed++;
        container.Destroy();
        Assert.Equal(1, destroyed);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void FireDockRaisesOnDockOnlyWithAHandler()
    {
        using (Form form = new Form())
        {
            Container container = new Manager().CreateControl(form, null, null);
            // With no handler this must not throw.
            container.FireDock();
            int docked = 0;
            container.OnDock += () => docked++;
            container.FireDock();
            Assert.Equal(1, docked);
        }
    }
}
