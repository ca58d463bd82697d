using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using GISCLASS;

namespace GISHELP.Example
{
    /// <summary>
    /// Does the host program's part: chooses the types from the command line and shows the three
    /// help panels side by side.
    /// </summary>
    public class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // The Application comes first: the panels' pack URIs need it.
            Application application = new Application();
            if (args.Length > 0)
            {
                MainClass.BeamTypeGoingToBeDrawn = (BeamTypeEnum.BeamTypeEnums)Enum.Parse(typeof(BeamTypeEnum.BeamTypeEnums), args[0]);
            }
            if (args.Length > 1)
            {
                MainClass.ColumnTypeGoingToBeDrawn = (ColumnTypeEnum.ColumnTypeEnums)Enum.Parse(typeof(ColumnTypeEnum.ColumnTypeEnums), args[1]);
            }
            if (args.Length > 2)
            {
                MainClass.FootingTypeGoingToBeDrawn = (FootingTypeEnum.FootingTypeEnums)Enum.Parse(typeof(FootingTypeEnum.FootingTypeEnums), args[2]);
            }

            UniformGrid panels = new UniformGrid { Rows = 1 };
            panels.Children.Add(new Beam());
            panels.Children.Add(new Column());
            panels.Children.Add(new Footing());
            application.Run(new Window { Title = "GISHELP", Content = panels });
        }
    }
}
