/*
 * Prints the pixel size of each image resource in Resources, or "not found", to the console. Main
 * first sets Resources.Culture from the first argument so that every later property read and
 * GetObject call uses that culture. It then prints the fixed list of resources, followed by any
 * extra names given on the command line.
 */
namespace Example {
    using System;
    using System.Drawing;
    using System.Globalization;
    using BasicBrowser.My.Resources;
    
    
    internal static class Program {
        
        private static void Print(string name, object image) {
            Image bitmap = image as Image;
            Icon icon = image as Icon;
            // Image is tried before Icon, and any other value (null from a missing name, or a
            // non-image resource) gives no size, so the line reads "name: not found".
            Size? size = bitmap != null ? bitmap.Size : icon != null ? icon.Size : (Size?)null;
            Console.WriteLine(size.HasValue ? string.Format("{0}: {1}x{2}", name, size.Value.Width, size.Value.Height) : name + ": not found");
        }
        
        private static void Main(string[] args) {
            // The first argument is always taken as a culture name, and a name CultureInfo does
            // not recognise throws here.
            if (args.Length > 0) {
                Resources.Culture = new CultureInfo(args[0]);
            }
            Print("_1371833355_go_home", Resources._1371833355_go_home);
            Print("_1387139872_window_new", Resources._1387139872_window_new);
            Print("_1387140136_process_stop", Resources._1387140136_process_stop);
            Print("_1387146817_tab_new", Resources._1387146817_tab_new);
            Print("_1391271803_view_refresh", Resources._1391271803_view_refresh);
            Print("_1391271889_emblem_unreadable", Resources._1391271889_emblem_unreadable);
            Print("_1391274345_go_next", Resources._1391274345_go_next);
            Print("_1391274420_go_previous", Resources._1391274420_go_previous);
            Print("_16x16_bookmark_add", Resources._16x16_bookmark_add);
            Print("_16x16_bookmark_remove", Resources._16x16_bookmark_remove);
            Print("_16x16_quit", Resources._16x16_quit);
            Print("Exit2", Resources.Exit2);
            Print("go_right_d", Resources.go_right_d);
            Print("Help", Resources.Help);
            Print("Info", Resources.Info);
            Print("SourceCodeIcon", Resources.SourceCodeIcon);
            Print("SourceCodeIconBitmap", Resources.SourceCodeIconBitmap);
            // Starts at 1 because args[0] is the culture, so extra lookups need a culture first.
            // These names go straight to GetObject, so they must be stored resource names rather
            // than property names.
            for (int i = 1; i < args.Length; i++) {
                Print(args[i], Resources.ResourceManager.GetObject(args[i], Resources.Culture));
            }
        }
    }
}
