using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Tests;

public class LayoutTests : PageTest
{
    [Fact]
    public void Layout_shows_app_bar_menu_and_main_page()
    {
        var layout = RenderPage<Main>();

        Assert.Contains("Bot Placement System", layout.Markup);
        ClickButton(layout, "Menu");
        Assert.Contains("General Boss Settings", layout.Markup);
        Assert.Contains("Scav Settings", layout.Markup);
    }
}
