/*
 * Shows the help picture and heading for the footing type being designed. When the control loads,
 * it compares the static MainClass.FootingTypeGoingToBeDrawn against four footing kinds. It then
 * loads the matching image from the Combined folder of the GISHELP assembly's resources into
 * FootingImage and puts a matching title in lblTitle. The selection must be set before the control
 * is loaded, and any other value leaves the image and title unchanged.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Imaging;
using System;
using GISCLASS;

namespace GISHELP
{
    /// <summary>
    /// Interaction logic for footing.xaml
    /// </summary>
    public partial class Footing : UserControl
    {
        public Footing()
        {
            InitializeComponent();
            // The Loaded handler runs each time the control enters the visual tree, so a re-added
            // control shows the selection current at that moment.
            this.Loaded += (sender, e) =>
            {
                BitmapImage bitmap = new BitmapImage();


                // UriSource may only be set between BeginInit and EndInit. For that reason each
                // branch sets it and ends initialization before assigning the image.
                bitmap.BeginInit();

                if (MainClass.FootingTypeGoingToBeDrawn == FootingTypeEnum.FootingTypeEnums.WallFooting)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Footing/Combined/Wall footing.png");
                    bitmap.EndInit();
                    FootingImage.Source = bitmap;
                    lblTitle.Content = "Design Wall Footing";

                }
                else if (MainClass.FootingTypeGoingToBeDrawn == FootingTypeEnum.FootingTypeEnums.SquareFooting)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Footing/Combined/SquareFooting.png");
                    bitmap.EndInit();
                    FootingImage.Source = bitmap;
                    lblTitle.Content = "Design Square Footing";
                }
                else if (MainClass.FootingTypeGoingToBeDrawn == FootingTypeEnum.FootingTypeEnums.RectangularFooting)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Footing/Combined/RectangularFooting.png");
                    bitmap.EndInit();
                    FootingImage.Source = bitmap;
                    lblTitle.Content = "Design Rectangular Footing";
                }
                else if (MainClass.FootingTypeGoingToBeDrawn == FootingTypeEnum.FootingTypeEnums.CombinedFooting)
                {
                    bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Footing/Combined/CombinedFtig.png");
                    bitmap.EndInit();
                    FootingImage.Source = bitmap;
                    lblTitle.Content = "Design Combined Footing";
                }
            };
        }
    }
}
