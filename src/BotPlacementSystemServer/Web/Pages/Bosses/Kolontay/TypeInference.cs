/*
 * Builds MudSlider<T> components into a Blazor render tree for numeric types, taking concrete Min,
 * Max and Value arguments so that T is inferred from them rather than written out. Every
 * CreateMudSlider_N method has the same body: open a MudSlider<T> frame, attach seven named
 * parameters, then close the frame. The caller supplies the builder and a sequence number for each
 * frame. No state is held between calls, and the numbered copies differ only in name.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace __Blazor.BotPlacementSystemServer.Web.Pages.Bosses.Kolontay;

/*
 * This is a workaround for Generic type references not being enforced as INumber or ISpanParsable
 *
 * Because of this, any generic reference to a mud slider from the razor will fail to load, as the type isn't known.
 *
 * To kind of work around this, these methods are called from the razor file with concrete references.
 * Not the most beautiful, but it finally works.
 */

internal static class TypeInference {
    //Looks gross, but needed to get this to work with different data types.
    public static void CreateMudSlider_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        // T is inferred from the arguments. Min, Max, Value and ValueChanged are all typed by T,
        // so a call passing an int Min and a double Max cannot infer T and does not compile. The
        // struct and INumber<T> constraints limit T to numeric value types such as int or double.
        __builder.OpenComponent<MudSlider<T>>(seq);
        // Each __seqN should be a distinct constant that stays the same across renders, because
        // the renderer diffs frames by sequence number. For example, seq 10 with parameter
        // sequences 11 through 17 keeps each parameter matched to its previous value, while
        // shifting them between renders defeats that matching.
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        // Parameter names are plain strings matched against MudSlider's parameter properties when
        // the component receives them, so a misspelled name is not caught at build time and only
        // fails at runtime.
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        // Min and Max share T with Value, and nothing here checks that Min is at most Max or that
        // Value lies between them.
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        // Value and ValueChanged together form the slider's two-way binding: the slider reports a
        // new value through the callback, and the caller has to store it and pass it back as Value
        // on the next render.
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        // Passing default(EventCallback<T>) attaches no handler, so moves of the slider are not
        // reported back to the caller.
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        // CloseComponent must pair with the OpenComponent above; skipping it would leave the frame
        // open and nest whatever the caller renders next inside the slider.
        __builder.CloseComponent();
    }
    
    /// <summary>
    /// Same body as CreateMudSlider_0. A change to the parameter names, order or sequence layout
    /// must be copied into every numbered method, since none of them share a helper.
    /// </summary>
    public static void CreateMudSlider_1<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    
    /// <summary>
    /// Identical to CreateMudSlider_0. T is resolved separately at each call, so this copy can
    /// build an int slider while another builds a double slider on the same page.
    /// </summary>
    public static void CreateMudSlider_2<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    
    /// <summary>
    /// Identical body. The seq arguments come from the caller, so two calls in one render need
    /// their own sequence values.
    /// </summary>
    public static void CreateMudSlider_3<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    
    /// <summary>
    /// Same steps as CreateMudSlider_0: one open, seven parameters, one close, so each call adds
    /// exactly one component frame carrying seven parameters.
    /// </summary>
    public static void CreateMudSlider_4<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Identical copy. Color and Size are MudBlazor enums passed through unchanged, so any value of
    /// those enums is accepted here.
    /// </summary>
    public static void CreateMudSlider_5<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Identical copy. Nothing is returned and nothing is stored, so calling it twice with the same
    /// builder adds two sliders.
    /// </summary>
    public static void CreateMudSlider_6<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Same body. Value is sent exactly as given; for example, Value 5 with Min 0 and Max 10 asks
    /// for a slider set halfway along its range.
    /// </summary>
    public static void CreateMudSlider_7<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Identical copy. ValueLabel is a bool passed straight through to the slider parameter of that
    /// name.
    /// </summary>
    public static void CreateMudSlider_8<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Identical copy. The EventCallback&lt;T&gt; must be built for the same T as Value; for
    /// example, an int slider needs EventCallback&lt;int&gt;, or inference fails at the call site.
    /// </summary>
    public static void CreateMudSlider_9<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }

    /// <summary>
    /// Same body as the others. Keep this copy in step with CreateMudSlider_0 when parameters are
    /// added, since a parameter added to one method does not reach sliders built through the rest.
    /// </summary>
    public static void CreateMudSlider_10<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Identical copy. Unsigned types also satisfy INumber&lt;T&gt;, so when T is, for example,
    /// uint, a Min below zero cannot be expressed.
    /// </summary>
    public static void CreateMudSlider_11<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Identical copy. Decimal also meets the constraints, giving a slider whose Min, Max and Value
    /// keep exact decimal values.
    /// </summary>
    public static void CreateMudSlider_12<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
    /// <summary>
    /// Last identical copy. Like the others, it leaves the builder at the same nesting depth it
    /// found it, which the frames the caller adds next rely on.
    /// </summary>
    public static void CreateMudSlider_13<T>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, T __arg1, int __seq2, T __arg2, int __seq3, global::MudBlazor.Color __arg3, int __seq4, Size __arg4, int __seq5, T __arg5, int __seq6, EventCallback<T> __arg6) where T : struct, System.Numerics.INumber<T> {
        __builder.OpenComponent<MudSlider<T>>(seq);
        __builder.AddComponentParameter(__seq0, "ValueLabel", __arg0);
        __builder.AddComponentParameter(__seq1, "Min", __arg1);
        __builder.AddComponentParameter(__seq2, "Max", __arg2);
        __builder.AddComponentParameter(__seq3, "Color", __arg3);
        __builder.AddComponentParameter(__seq4, "Size", __arg4);
        __builder.AddComponentParameter(__seq5, "Value", __arg5);
        __builder.AddComponentParameter(__seq6, "ValueChanged", __arg6);
        __builder.CloseComponent();
    }
}
