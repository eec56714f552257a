/*
 * Each value printed at the end comes from one attach call: canvas to layout, layout to front
 * view, view to model. The three Attach calls therefore come before the first getter.
 */
using System;
using RALTERIX;

// Builds a display chain (canvas, layout, view, model), then reads it back through the getters.
class Program
{
    static void Main()
    {
        Canvas canvas = Factory.CreateCanvas("main canvas");
        Layout layout = Factory.CreateLayout("main layout");
        View view = Factory.CreateView("main view");
        Model model = Factory.CreateModel("main model");

        canvas.AttachLayout(layout);
        layout.AttachViewFront(view);
        view.AttachModel(model);

        // Names are read from the wrappers the getters return, not from the originals, so the
        // output shows what the native side reports as attached.
        Layout attachedLayout = canvas.GetAttachedLayout();
        View frontView = attachedLayout.GetFrontView();
        Model attachedModel = frontView.GetAttachedModel();
        Console.WriteLine("canvas " + canvas.GetName());
        Console.WriteLine("  layout " + attachedLayout.GetName() + " (" + attachedLayout.GetLayerCount() + " layer)");
        Console.WriteLine("    view " + frontView.GetName());
        Console.WriteLine("      model " + attachedModel.GetName());
    }
}
