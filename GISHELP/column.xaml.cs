/*
 * Shows the help picture and heading for the column design currently selected. On load it reads
 * the static MainClass.ColumnTypeGoingToBeDrawn, loads the matching image from the GISHELP
 * assembly's resources into ColumnImage, and sets lblTitle to match. The selection must be set
 * before the control loads. A type outside the three handled values leaves the image and title
 * untouched.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Imaging;
using System;
using GISCLASS;

namespace GISHELP
{
    /// <summary>
    /// Interaction logic for column.xaml
    /// </summary>
    public partial class Column : UserControl
    {
        /// <summary>
        /// Using new on an enum type yields its zero value. The load handler decides from
        /// MainClass.ColumnTypeGoingToBeDrawn, not from this field.
        /// </summary>
        public ColumnTypeEnum.ColumnTypeEnums ColumnType = new ColumnTypeEnum.ColumnTypeEnums();
        public Column()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(Column_Loaded);
        }

        void Column_Loaded(object sender, RoutedEventArgs e)
        {
            BitmapImage bitmap = new BitmapImage();


            bitmap.BeginInit();

            if (MainClass.ColumnTypeGoingToBeDrawn == ColumnTypeEnum.ColumnTypeEnums.SingleCol)
            {
                bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Columns/SingleCol.png");
                bitmap.EndInit();
                ColumnImage.Source = bitmap;
                lblTitle.Content = "Single Column Design";
            }
            else if(MainClass.ColumnTypeGoingToBeDrawn == ColumnTypeEnum.ColumnTypeEnums.StudWall)
            {
                bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Columns/StudWall.png");
                bitmap.EndInit();
                ColumnImage.Source = bitmap;
                lblTitle.Content = "Studwall Design";
            }
            else if (MainClass.ColumnTypeGoingToBeDrawn == ColumnTypeEnum.ColumnTypeEnums.BuiltUpCol)
            {
                bitmap.UriSource = new Uri("pack://application:,,,/GISHELP;component/Images/Columns/Built-UpColumn.png");
                bitmap.EndInit();
                ColumnImage.Source = bitmap;
                lblTitle.Content = "Built-Up Column Design";
            }
        }
    }
}
