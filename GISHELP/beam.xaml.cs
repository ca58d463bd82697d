/*
 * Shows a help picture for the beam type that is about to be drawn. When the control loads, it
 * reads the static MainClass.BeamTypeGoingToBeDrawn and loads a matching image from the GISHELP
 * assembly's resources into BeamImage. The choice is made in the Loaded handler, so the static
 * value must be set before the control enters the visual tree. A later change is picked up only on
 * the next load.
 */
using GISCLASS;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace GISHELP
{
    /// <summary>
    /// Interaction logic for beam.xaml
    /// </summary>
    public partial class Beam: UserControl
    {
        public Beam()
        {
            InitializeComponent();
            this.Loaded += (sender, e) =>
            {
                // The second image is hidden before any branching, so it stays hidden for every
                // beam type.
                BeamImage2.Visibility = Visibility.Hidden;

                // Create source
                BitmapImage bitmap = new BitmapImage();

                // BitmapImage.UriSource must be in a BeginInit/EndInit block.
                bitmap.BeginInit();

                // Each image branch sets UriSource and calls EndInit before assigning Source,
                // because the bitmap cannot be used until its initialization ends.
                if (MainClass.BeamTypeGoingToBeDrawn == BeamTypeEnum.BeamTypeEnums.RoofBimaEnum)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Beams/Color/roofbeam.png");
                    bitmap.EndInit();
                    BeamImage.Source = bitmap;
                }
                else if (MainClass.BeamTypeGoingToBeDrawn == BeamTypeEnum.BeamTypeEnums.Rafter)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Beams/Color/Rafter.png");
                    bitmap.EndInit();
                    BeamImage.Source = bitmap;
                }
                else if (MainClass.BeamTypeGoingToBeDrawn == BeamTypeEnum.BeamTypeEnums.Hip)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Beams/Color/Hip1.png");
                    bitmap.EndInit();
                    BeamImage.Source = bitmap;
                }
                else if (MainClass.BeamTypeGoingToBeDrawn == BeamTypeEnum.BeamTypeEnums.Valey)
                {
                    // For Valey no picture is loaded, and BeamImage itself is hidden instead.
                    BeamImage.Visibility = Visibility.Hidden;
                }
                else if (MainClass.BeamTypeGoingToBeDrawn == BeamTypeEnum.BeamTypeEnums.Purlin)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Floors/FloorJoist.png");
                    bitmap.EndInit();
                    BeamImage.Source = bitmap;
                }
            };
        }
    }
}
