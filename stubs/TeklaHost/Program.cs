// Stand-in for Tekla Structures (the host CAD system): the host program.
//   TeklaHost run <model folder> [--pick N]       loads the model, runs the plug-in on beam N (1-based, default 1)
//                                                 and prints the prompts and what the model then holds
//   TeklaHost dialog <model folder> [--select N,M] loads the model, selects those beams (model and drawing) and
//                                                 opens the plug-in's dialog
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures.Model;
using TeklaStandIn;

namespace TeklaHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2 || (args[0] != "run" && args[0] != "dialog") || (args.Length > 2 && args.Length != 4))
            {
                Console.Error.WriteLine("usage: TeklaHost run <model folder> [--pick N] | dialog <model folder> [--select N,M]");
                return 2;
            }
            List<Beam> beams = HostLoader.LoadModel(args[1]);
            HostState.Output = Console.Out;
            Type plugin = HostLoader.FindPlugin(System.Reflection.Assembly.Load(HostLoader.PluginAssemblyName));
            if (args[0] == "run")
            {
                int pick = args.Length == 4 && args[2] == "--pick" ? int.Parse(args[3]) : 1;
                Console.WriteLine("Run: " + HostLoader.Run(plugin, beams, pick));
                HostLoader.PrintModel(Console.Out, beams);
                return 0;
            }
            if (args.Length == 4 && args[2] == "--select")
                HostLoader.Select(beams, Array.ConvertAll(args[3].Split(','), int.Parse));
            Application.EnableVisualStyles();
            Application.Run(HostLoader.CreateForm(plugin));
            return 0;
        }
    }
}
