/*
 * Renders the body and buttons of a MudBlazor dialog that shows a message, an optional list of
 * changes, and a confirm button, reporting the user's choice through the cascaded dialog instance.
 * Submit closes the dialog with an Ok(true) result while Cancel cancels it, so whoever holds the
 * dialog's reference can tell the two buttons apart from its result.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Shared;

public class RefreshWarningDialog : ComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<MudDialog>(0);
		__builder.AddAttribute(1, "DialogContent", (RenderFragment)delegate(RenderTreeBuilder __builder2)
		{
			__builder2.OpenComponent<MudText>(2);
			__builder2.AddAttribute(3, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
			{
				__builder3.AddContent(4, ContentText);
			});
			__builder2.CloseComponent();
			// A null list skips the "Changes:" heading entirely; an empty list still shows the
			// heading with no items under it.
			if (ChangeList != null)
			{
				__builder2.OpenComponent<MudText>(5);
				__builder2.AddAttribute(6, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
				{
					__builder3.AddContent(7, " Changes:");
				});
				__builder2.CloseComponent();
				__builder2.AddMarkupContent(8, "\r\n            ");
				__builder2.OpenComponent<MudSpacer>(9);
				__builder2.CloseComponent();
				// Each row reuses sequence numbers 10 to 12, which is allowed inside a loop; the
				// foreach variable is fresh per iteration, so every delegate renders its own
				// string.
				foreach (string item in ChangeList)
				{
					__builder2.OpenComponent<MudText>(10);
					__builder2.AddAttribute(11, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
					{
						__builder3.AddContent(12, item);
					});
					__builder2.CloseComponent();
				}
			}
		});
		__builder.AddAttribute(13, "DialogActions", (RenderFragment)delegate(RenderTreeBuilder __builder2)
		{
			// showCancel defaults to true; passing false leaves only the confirm button.
			if (showCancel)
			{
				__builder2.OpenComponent<MudButton>(14);
				__builder2.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
				__builder2.AddAttribute(16, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
				{
					__builder3.AddContent(17, "Cancel");
				});
				__builder2.CloseComponent();
			}
			__builder2.OpenComponent<MudButton>(18);
			__builder2.AddComponentParameter(19, "Color", Color);
			__builder2.AddComponentParameter(20, "Variant", Variant.Filled);
			__builder2.AddComponentParameter(21, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
			__builder2.AddAttribute(22, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
			{
				__builder3.AddContent(23, ButtonText);
			});
			__builder2.CloseComponent();
		});
		__builder.CloseComponent();
	}

	[CascadingParameter]
	private IMudDialogInstance MudDialog { get; set; }

	[Parameter]
	public string ContentText { get; set; }

	[Parameter]
	public List<string> ChangeList { get; set; }

	[Parameter]
	public string ButtonText { get; set; }

	[Parameter]
	public bool showCancel { get; set; } = true;


	[Parameter]
	public Color Color { get; set; }

	private void Submit()
	{
		// MudDialog is null when the component is rendered outside a dialog, and then both buttons
		// do nothing.
		if (MudDialog != null)
			MudDialog.Close(DialogResult.Ok(true));
	}

	private void Cancel()
	{
		if (MudDialog != null)
			MudDialog.Cancel();
	}
}
