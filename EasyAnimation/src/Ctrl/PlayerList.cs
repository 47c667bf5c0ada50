/*
 * Builds a picker of clickable image items from image files and a config file in the application's
 * folder, stacking PlayerListGroup rows in a fixed-width flow panel. LoadFromPath adds one group
 * per numbered player image set and then one or more groups per enabled tool; each group's
 * ItemClicked is wired to group_ItemClicked. group_ItemClicked stores the clicked item in
 * SelectedItem before raising SelectedIndexChanged, so handlers can read it. GetPlayerListItem
 * finds an item by Id across the loaded groups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using easyAnimation.ApplicationHelper;
using System.IO;

namespace easyAnimation.Ctrl
{
    public partial class PlayerList : UserControl
    {
        /// <summary>
        /// flpMain must exist before LoadFromPath runs, since every group is added to its Controls.
        /// </summary>
        public PlayerList()
        {
            InitializeComponent();

            // Needed to eliminate flickering
            this.SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
        }

        /// <summary>
        /// Raised after SelectedItem is updated; the sender is the clicked PlayerListItem.
        /// </summary>
        public event EventHandler<EventArgs> SelectedIndexChanged;
        /// <summary>
        /// Stays null until an item is clicked; only group_ItemClicked sets it.
        /// </summary>
        public PlayerListItem SelectedItem { get; private set; }

        #region public methods

        /// <summary>
        /// Each call appends groups to flpMain and removes none. Items are only added when the
        /// config file exists; toolboxtype must equal field 1 of a tool line, which is compared
        /// after its spaces are stripped.
        /// </summary>
        public void LoadFromPath( string filepath, bool loadPlayers, string toolboxtype )
        {
            string fullpath = GetAppPath();
            // The config is expected to hold a tool count on its first line, two lines that are
            // read and discarded, two more such lines, then one semicolon-separated line per tool.
            // A count that is not an integer makes int.Parse throw.
            FileInfo configfile = new FileInfo( fullpath + @"\data\tools.config" );
            string line = string.Empty;
            string[] info;
            int toolcount;
            int i = 0;
            FileInfo tmpImg;
            int imgnum = 0;
            Image image;
            // A new group is made for each player set and for each accepted tool.
            PlayerListGroup group = new PlayerListGroup();
            PlayerListItem item;
            // imgp scales each item's Image down to its PreviewImage.
            double imgp;
            // mwidth is the minimum horizontal space an item takes; rowwidth is the running width
            // of the current group, used to start a new group once it reaches the control's width.
            int mwidth, rowwidth;
            int margin;

            if( configfile.Exists == true )
            {
                using( StreamReader reader = new StreamReader( configfile.FullName, Encoding.UTF8 ) )
                {
                    #region count tools
                    toolcount = int.Parse( reader.ReadLine() );
                    #endregion count tools
                    #region skip whitespace
                    reader.ReadLine();
                    reader.ReadLine();
                    #endregion skip whitespace

                    #region people
                    // Player images are numbered from 1 upwards and read until the first missing
                    // number, so a gap ends the set. i runs on across both sets, so the second
                    // set's Ids follow the first set's.
                    if( loadPlayers == true )
                    {
                        imgnum = 1;
                        tmpImg = new FileInfo( fullpath + "/data/tools/0_" + imgnum + ".png" );
                        group.ItemClicked += new EventHandler<EventArgs>( group_ItemClicked );
                        while( tmpImg.Exists == true )
                        {
                            item = new PlayerListItem();
                            // A left margin of 3 instead of 1 on items 0 and 6 (and 12 and 18 in
                            // the second set) gives a slightly wider gap before those items.
                            item.Margin = new Padding( ( i == 0 || i == 6 ) ? 3 : 1, 1, 0, 3 );
                            item.Id = i;
                            item.PlayerNum = i;
                            item.Image = ImageHelper.LoadFromFile( tmpImg.FullName );
                            // The preview is 46% of the full image, e.g. 100x80 becomes 46x36
                            // because the casts truncate.
                            item.PreviewImage = ImageHelper.GetThumbnail( item.Image, new Size( ( int )( item.Image.Width * 0.46 ), ( int )( item.Image.Height * 0.46 ) ) );
                            item.Animated = true;
                            item.Rotatable = false;
                            group.AddItem( item );

                            i++;
                            imgnum++;
                            tmpImg = new FileInfo( fullpath + "/data/tools/0_" + imgnum + ".png" );
                        }
                        this.flpMain.Controls.Add( group );

                        imgnum = 1;
                        tmpImg = new FileInfo( fullpath + "/data/tools/1_" + imgnum + ".png" );
                        group = new PlayerListGroup();
                        group.ItemClicked += new EventHandler<EventArgs>( group_ItemClicked );
                        while( tmpImg.Exists == true )
                        {
                            item = new PlayerListItem();
                            item.Margin = new Padding( ( i == 12 || i == 18 ) ? 3 : 1, 1, 0, 3 );
                            item.Id = i;
                            item.PlayerNum = i;
                            item.Image = ImageHelper.LoadFromFile( tmpImg.FullName );
                            item.PreviewImage = ImageHelper.GetThumbnail( item.Image, new Size( ( int )( item.Image.Width * 0.46 ), ( int )( item.Image.Height * 0.46 ) ) );
                            item.Animated = true;
                            item.Rotatable = false;
                            group.AddItem( item );

                            i++;
                            imgnum++;
                            tmpImg = new FileInfo( fullpath + "/data/tools/1_" + imgnum + ".png" );
                        }
                        this.flpMain.Controls.Add( group );
                    }

                    #endregion people

                    #region skip whitespace
                    reader.ReadLine();
                    reader.ReadLine();
                    #endregion skip whitespace
                    // l starts at 24 and becomes each tool item's PlayerNum, so the first tool
                    // line gets 24, the next 25. A line with an empty first field is skipped but
                    // still counts toward toolcount, and fewer lines than toolcount make ReadLine
                    // return null and the Replace call throw.
                    for( int l = 24; l < ( toolcount + 24 ); l++ )
                    {
                        line = reader.ReadLine().Replace( " ", "" );
                        info = line.Split( ';' );
                        if( info[0] != string.Empty )
                        {
                            imgnum = int.Parse( info[0] );
                            tmpImg = new FileInfo( fullpath + "/data/tools/" + info[7] );
                            // Field 7 is the image file name, field 6 must be exactly "True", and
                            // field 1 must match toolboxtype. Fields 4 and 5 are parsed with
                            // bool.Parse below, so a line needs at least eight fields.
                            if( tmpImg.Exists == true && info[6] == "True" && info[1] == toolboxtype )
                            {
                                group = new PlayerListGroup();
                                group.ItemClicked += new EventHandler<EventArgs>( group_ItemClicked );
                                image = ImageHelper.LoadFromFile( fullpath + "/data/tools/" + info[7] );
                                // These three tools get smaller previews, at 36% instead of 45%.
                                imgp = ( ( imgnum == 41 || imgnum == 45 || imgnum == 89 ) ? 0.36 : 0.45 );
                                mwidth = 32;
                                rowwidth = 0;

                                item = new PlayerListItem();
                                item.PlayerNum = l;
                                item.Id = imgnum;
                                // The first item is 65% of the source image, e.g. 200x100 gives
                                // 130x65, and its 45% preview is 58x29.
                                Size imgsize = new Size( ( int )( image.Width * 0.65 ), ( int )( image.Height * 0.65 ) );
                                if( imgnum == 49 )
                                {
                                    imgsize = new Size( 99, 41 );
                                }

                                // These eight tools get a single item and a minimum width of 130;
                                // all others get four size steps with Ids imgnum to imgnum+3.
                                if( ( imgnum == 209 ) || ( imgnum == 213 ) || ( imgnum == 217 ) ||
                                    ( imgnum == 221 ) || ( imgnum == 225 ) || ( imgnum == 229 ) ||
                                    ( imgnum == 233 ) || ( imgnum == 237 ) )
                                {
                                    mwidth = 130;
                                }
                                item.Image = ImageHelper.GetThumbnail( image, imgsize );
                                Size prewSize = new Size( ( int )( item.Image.Width * imgp ), ( int )( item.Image.Height * imgp ) );
                                item.PreviewImage = ImageHelper.GetThumbnail( item.Image, prewSize );
                                item.Animated = bool.Parse( info[4] );
                                item.Rotatable = bool.Parse( info[5] );
                                // Narrower items are centred by splitting the gap evenly, e.g.
                                // mwidth 32 and width 20 give 6 on each side. Odd gaps lose one
                                // pixel to integer division.
                                if( item.Width < mwidth )
                                {
                                    margin = ( mwidth - item.Width ) / 2;
                                    item.Margin = new Padding( margin, item.Margin.Top, margin, item.Margin.Bottom );
                                }
                                group.AddItem( item );
                                // The first item is not checked against the width; it always goes
                                // into the fresh group.
                                rowwidth += ( item.Width + item.Margin.Left + item.Margin.Right );

                                if( ( imgnum == 209 ) || ( imgnum == 213 ) || ( imgnum == 217 ) ||
                                    ( imgnum == 221 ) || ( imgnum == 225 ) || ( imgnum == 229 ) ||
                                    ( imgnum == 233 ) || ( imgnum == 237 ) )
                                {
                                    // Only the thumbnail above is used, so the full-size image is released.
                                    image.Dispose();
                                }
                                else
                                {
                                    // The second step is 75% of the source image, the third 85%,
                                    // and the fourth is the source image itself.
                                    item = new PlayerListItem();
                                    item.PlayerNum = l;
                                    item.Id = imgnum + 1;

                                    imgsize = new Size( ( int )( image.Width * 0.75 ), ( int )( image.Height * 0.75 ) );
                                    if( imgnum == 49 )
                                    {
                                        imgsize = new Size( 123, 52 );
                                    }

                                    item.Image = ImageHelper.GetThumbnail( image, imgsize );
                                    item.PreviewImage = ImageHelper.GetThumbnail( item.Image, new Size( ( int )( item.Image.Width * imgp ), ( int )( item.Image.Height * imgp ) ) );
                                    item.Animated = bool.Parse( info[4] );
                                    item.Rotatable = bool.Parse( info[5] );
                                    if( item.Width < mwidth )
                                    {
                                        margin = ( mwidth - item.Width ) / 2;
                                        item.Margin = new Padding( margin, item.Margin.Top, margin, item.Margin.Bottom );
                                    }
                                    rowwidth += ( item.Width + item.Margin.Left + item.Margin.Right );
                                    // Once the running width reaches the control's width, the
                                    // filled group is added and this item starts a new group, so
                                    // one tool's items can span several groups.
                                    if( rowwidth >= this.Width )
                                    {
                                        this.flpMain.Controls.Add( group );
                                        group = new PlayerListGroup();
                                        group.ItemClicked += new EventHandler<EventArgs>( group_ItemClicked );
                                        rowwidth = item.Width + item.Margin.Left + item.Margin.Right;
                                    }
                                    group.AddItem( item );

                                    item = new PlayerListItem();
                                    item.PlayerNum = l;
                                    item.Id = imgnum + 2;

                                    imgsize = new Size( ( int )( image.Width * 0.85 ), ( int )( image.Height * 0.85 ) );
                                    if( imgnum == 49 )
                                    {
                                        imgsize = new Size( 153, 63 );
                                    }
                                    item.Image = ImageHelper.GetThumbnail( image, imgsize );
                                    item.PreviewImage = ImageHelper.GetThumbnail( item.Image, new Size( ( int )( item.Image.Width * imgp ), ( int )( item.Image.Height * imgp ) ) );
                                    item.Animated = bool.Parse( info[4] );
                                    item.Rotatable = bool.Parse( info[5] );
                                    if( item.Width < mwidth )
                                    {
                                        margin = ( mwidth - item.Width ) / 2;
                                        item.Margin = new Padding( margin, item.Margin.Top, margin, item.Margin.Bottom );
                                    }
                                    rowwidth += ( item.Width + item.Margin.Left + item.Margin.Right );
                                    if( rowwidth >= this.Width )
                                    {
                                        this.flpMain.Controls.Add( group );
                                        group = new PlayerListGroup();
                                        group.ItemClicked += new EventHandler<EventArgs>( group_ItemClicked );
                                        rowwidth = item.Width + item.Margin.Left + item.Margin.Right;
                                    }
                                    group.AddItem( item );

                                    item = new PlayerListItem();
                                    item.PlayerNum = l;
                                    item.Id = imgnum + 3;

                                    // The source image is kept as this item's Image, which is why
                                    // it is disposed only in the single-item branch.
                                    item.Image = image;
                                    item.PreviewImage = ImageHelper.GetThumbnail( item.Image, new Size( ( int )( item.Image.Width * imgp ), ( int )( item.Image.Height * imgp ) ) );
                                    item.Animated = bool.Parse( info[4] );
                                    item.Rotatable = bool.Parse( info[5] );
                                    if( item.Width < mwidth )
                                    {
                                        margin = ( mwidth - item.Width ) / 2;
                                        item.Margin = new Padding( margin, item.Margin.Top, margin, item.Margin.Bottom );
                                    }
                                    rowwidth += ( item.Width + item.Margin.Left + item.Margin.Right );
                                    if( rowwidth >= this.Width )
                                    {
                                        this.flpMain.Controls.Add( group );
                                        group = new PlayerListGroup();
                                        group.ItemClicked += new EventHandler<EventArgs>( group_ItemClicked );
                                        rowwidth = item.Width + item.Margin.Left + item.Margin.Right;
                                    }
                                    group.AddItem( item );
                                }
                                // The last open group is added here, so each accepted tool adds at
                                // least one group.
                                this.flpMain.Controls.Add( group );
                            }
                        }
                    }
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Groups are searched in the order they were added, and the first match is returned.
        /// Player and tool Ids come from separate schemes and can coincide, in which case the
        /// earlier group wins. Returns null when nothing matches.
        /// </summary>
        public PlayerListItem GetPlayerListItem( int id )
        {
            foreach( Object o in this.flpMain.Controls )
            {
                if( o is PlayerListGroup )
                {
                    PlayerListGroup flpG = ( PlayerListGroup )o;
                    // The group is expected to return null when it holds no item with this Id,
                    // which moves the search on to the next control.
                    PlayerListItem pli = flpG.GetPlayerListItem( id );
                    if( pli == null )
                    {
                        continue;
                    }
                    else
                    {
                        return pli;
                    }
                }
                if( o is PlayerListItem )
                {
                    PlayerListItem item = ( PlayerListItem )o;
                    if( item.Id == id )
                    {
                        return item;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            return null;
        }

        #endregion public methods

        #region private methods

        private void group_ItemClicked( object sender, EventArgs e )
        {
            // Groups raise ItemClicked with the item as sender; any other sender type makes this
            // cast throw.
            this.SelectedItem = ( PlayerListItem )sender;
            if( SelectedIndexChanged != null )
            {
                SelectedIndexChanged( sender, e );
            }
        }

        private string GetAppPath()
        {
            // Directory of the running executable; the config and image paths above are built from
            // it.
            return Path.GetDirectoryName( Application.ExecutablePath );
        }

        #endregion private methods
    }
}
