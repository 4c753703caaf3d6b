/*
 * Builds the side navigation as a fixed MudBlazor menu: three top-level links for the main page,
 * PMC settings and Scav settings, followed by an expanded "Boss Config" group holding one link per
 * boss or bot type. Everything is emitted in a single BuildRenderTree pass with no fields,
 * parameters or event handlers, so the menu content never varies and only which link is
 * highlighted follows the current URL. Every link uses exact URL matching, and each Href is
 * distinct, so at most one link is active at a time. Adding a page means adding another
 * Open/parameters/ChildContent/Close block with fresh sequence numbers.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;

namespace BotPlacementSystemServer.Web.Shared;

[Layout(typeof(MainLayout))]
public class NavMenu : ComponentBase
{
	/// <summary>
	/// Emits the menu as nested render fragments. Each OpenComponent is paired with a
	/// CloseComponent at the same nesting level, and each ChildContent delegate writes into its own
	/// builder (__builder2, __builder3, __builder4) when the parent component renders its content.
	/// The integer passed first to every call is a sequence number that Blazor's diff uses to line
	/// frames up across renders; they stay constant per call site and increase in source order, so
	/// a new link takes new numbers rather than reusing existing ones.
	/// </summary>
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<global::MudBlazor.MudNavMenu>(0);
		// Rounded, Margin.Dense and the "pa-2" spacing class only affect appearance: rounded link
		// highlights, tighter spacing between items, and padding on every side of the menu.
		__builder.AddComponentParameter(1, "Rounded", true);
		__builder.AddComponentParameter(2, "Margin", global::MudBlazor.Margin.Dense);
		__builder.AddComponentParameter(3, "Class", "pa-2");
		// The links are passed as the menu's ChildContent; this delegate runs when MudNavMenu
		// renders its body, not at this call, which is why the links end up inside the menu
		// element.
		__builder.AddAttribute(4, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2)
		{
			__builder2.OpenComponent<global::MudBlazor.MudNavLink>(5);
			__builder2.AddComponentParameter(6, "Href", "/botplacementsystem");
			// NavLinkMatch.All marks the link active only when the current URL matches the whole
			// Href. With prefix matching, "/botplacementsystem" would also be active on
			// "/botplacementsystem/pmcconfig", leaving two links highlighted; with All, only the
			// PMC Settings link is.
			__builder2.AddComponentParameter(7, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
			__builder2.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3)
			{
				__builder3.AddContent(9, "Main");
			});
			__builder2.CloseComponent();
			// Only whitespace text between sibling links, matching the markup's line breaks and
			// indentation; it adds no element and no label.
			__builder2.AddMarkupContent(10, "\r\n    ");
			__builder2.OpenComponent<global::MudBlazor.MudNavLink>(11);
			// The PMC and Scav settings pages sit one segment below "/botplacementsystem" and are
			// matched exactly, the same way as Main.
			__builder2.AddComponentParameter(12, "Href", "/botplacementsystem/pmcconfig");
			__builder2.AddComponentParameter(13, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
			__builder2.AddAttribute(14, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3)
			{
				__builder3.AddContent(15, "PMC Settings");
			});
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(16, "\r\n    ");
			__builder2.OpenComponent<global::MudBlazor.MudNavLink>(17);
			__builder2.AddComponentParameter(18, "Href", "/botplacementsystem/scavconfig");
			__builder2.AddComponentParameter(19, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
			__builder2.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3)
			{
				__builder3.AddContent(21, "Scav Settings");
			});
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(22, "\r\n    ");
			// The boss pages are grouped under a collapsible MudNavGroup; its links are built
			// through __builder3 inside the group's ChildContent, one nesting level deeper than
			// the top-level links.
			__builder2.OpenComponent<global::MudBlazor.MudNavGroup>(23);
			__builder2.AddComponentParameter(24, "Title", "Boss Config");
			// Expanded is passed as a fixed true, so the group starts open with its boss links
			// visible without a click.
			__builder2.AddComponentParameter(25, "Expanded", true);
			__builder2.AddAttribute(26, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3)
			{
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(27);
				// The general boss page shares the "/bossconfig" prefix with every link below it;
				// exact matching keeps it from staying highlighted when, for example,
				// "/botplacementsystem/bossconfig/goons" is open.
				__builder3.AddComponentParameter(28, "Href", "/botplacementsystem/bossconfig");
				__builder3.AddComponentParameter(29, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(30, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(31, "General Boss Settings");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(32, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(33);
				// From here on each boss has the same block: Href is
				// "/botplacementsystem/bossconfig/" plus a route segment, and the ChildContent
				// text is the label shown. Segment and label are independent, so a label can be
				// renamed freely while the segment must keep matching the page's route.
				__builder3.AddComponentParameter(34, "Href", "/botplacementsystem/bossconfig/goons");
				__builder3.AddComponentParameter(35, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(37, "Goons");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(38, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(39);
				__builder3.AddComponentParameter(40, "Href", "/botplacementsystem/bossconfig/reshala");
				__builder3.AddComponentParameter(41, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(43, "Reshala");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(44, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(45);
				__builder3.AddComponentParameter(46, "Href", "/botplacementsystem/bossconfig/tagilla");
				__builder3.AddComponentParameter(47, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(48, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(49, "Tagilla");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(50, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(51);
				__builder3.AddComponentParameter(52, "Href", "/botplacementsystem/bossconfig/killa");
				__builder3.AddComponentParameter(53, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(55, "Killa");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(56, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(57);
				__builder3.AddComponentParameter(58, "Href", "/botplacementsystem/bossconfig/zryachiy");
				__builder3.AddComponentParameter(59, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(60, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(61, "Zryachiy");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(62, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(63);
				__builder3.AddComponentParameter(64, "Href", "/botplacementsystem/bossconfig/glukhar");
				__builder3.AddComponentParameter(65, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(66, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(67, "Glukhar");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(68, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(69);
				__builder3.AddComponentParameter(70, "Href", "/botplacementsystem/bossconfig/sanitar");
				__builder3.AddComponentParameter(71, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(72, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(73, "Sanitar");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(74, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(75);
				__builder3.AddComponentParameter(76, "Href", "/botplacementsystem/bossconfig/kolontay");
				__builder3.AddComponentParameter(77, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(78, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(79, "Kolontay");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(80, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(81);
				__builder3.AddComponentParameter(82, "Href", "/botplacementsystem/bossconfig/kaban");
				__builder3.AddComponentParameter(83, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(84, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(85, "Kaban");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(86, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(87);
				__builder3.AddComponentParameter(88, "Href", "/botplacementsystem/bossconfig/shturman");
				__builder3.AddComponentParameter(89, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(90, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(91, "Shturman");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(92, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(93);
				// The three "Agro" entries have their own segments ("tagillaagro", "killaagro",
				// "tagillahelperagro"), separate from the plain "tagilla" and "killa" pages; the
				// "(Labyrinth)" suffix exists only in the label text.
				__builder3.AddComponentParameter(94, "Href", "/botplacementsystem/bossconfig/tagillaagro");
				__builder3.AddComponentParameter(95, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(96, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(97, "TagillaAgro (Labyrinth)");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(98, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(99);
				__builder3.AddComponentParameter(100, "Href", "/botplacementsystem/bossconfig/killaagro");
				__builder3.AddComponentParameter(101, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(102, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(103, "KillaAgro (Labyrinth)");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(104, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(105);
				__builder3.AddComponentParameter(106, "Href", "/botplacementsystem/bossconfig/tagillahelperagro");
				__builder3.AddComponentParameter(107, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(108, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(109, "TagillaHelperAgro (Labyrinth)");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(110, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(111);
				__builder3.AddComponentParameter(112, "Href", "/botplacementsystem/bossconfig/partisan");
				__builder3.AddComponentParameter(113, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(114, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(115, "Partisan");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(116, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(117);
				// This segment and arenaFighterEvent below are mixed-case; the other boss segments are
				// lower-case.
				// Matching ignores case, but the segment here must still spell the target route.
				__builder3.AddComponentParameter(118, "Href", "/botplacementsystem/bossconfig/sectantPriest");
				__builder3.AddComponentParameter(119, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(120, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					// The label "Cultists" does not repeat the segment "sectantPriest", and
					// likewise "Smugglers" below points at "arenaFighterEvent", so look up the
					// target page by segment, not by label.
					__builder4.AddContent(121, "Cultists");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(122, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(123);
				__builder3.AddComponentParameter(124, "Href", "/botplacementsystem/bossconfig/arenaFighterEvent");
				__builder3.AddComponentParameter(125, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(126, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(127, "Smugglers");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(128, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(129);
				__builder3.AddComponentParameter(130, "Href", "/botplacementsystem/bossconfig/raider");
				__builder3.AddComponentParameter(131, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(132, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					// Plural labels over singular segments: "Raiders" links to "raider" and
					// "Rogues" to "rogue".
					__builder4.AddContent(133, "Raiders");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(134, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(135);
				__builder3.AddComponentParameter(136, "Href", "/botplacementsystem/bossconfig/rogue");
				__builder3.AddComponentParameter(137, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(138, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(139, "Rogues");
				});
				__builder3.CloseComponent();
				__builder3.AddMarkupContent(140, "\r\n        ");
				__builder3.OpenComponent<global::MudBlazor.MudNavLink>(141);
				__builder3.AddComponentParameter(142, "Href", "/botplacementsystem/bossconfig/santa");
				__builder3.AddComponentParameter(143, "Match", global::Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
				__builder3.AddAttribute(144, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)delegate(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4)
				{
					__builder4.AddContent(145, "Santa");
				});
				// Last link in the group; after it the group and then the menu are closed in
				// reverse order of opening. A new entry added after Santa takes sequence numbers
				// above 145 so none collide.
				__builder3.CloseComponent();
			});
			__builder2.CloseComponent();
		});
		// Closes the MudNavMenu opened at the top; a missing or extra Close anywhere above would
		// leave later frames under the wrong parent.
		__builder.CloseComponent();
	}
}
