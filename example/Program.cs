/*
 * Prints the page source fetched from an address given as the first argument, or else an assembled
 * chat page whose script polls every 3000 milliseconds.
 */
using System;
using System.Text;
using PowerTalkBoxContrls.Design;

namespace PowerTalkBoxContrls.Example {
    public class Program {

        public static void Main(string[] args) {

            // Passing false omits the byte order mark, so piped output begins with the markup
            // itself.
            Console.OutputEncoding = new UTF8Encoding(false);

            if (args.Length > 0) {

                Console.Write(Html.WebClientGetSource(args[0]));

                return;

            }

            Console.WriteLine("<html><head><meta charset=\"utf-8\" /></head><body onload=\"InitStart()\">");

            Console.WriteLine(Html.TableContent());

            Console.WriteLine(Html.DivsContent());

            Console.WriteLine(Html.jsContent(3000));

            Console.WriteLine("</script></body></html>");

        }

    }
}
