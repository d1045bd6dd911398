/*
 * Adds a BZPS button command that opens a new UnitDefineFr window when run and the license check
 * passes; the other properties only give the button's name, description and icons.
 */
using RXLic;
using System;
using Tecnomatix.Engineering;


namespace GARLALIX.PS.UnitDefine
{
    public class UnitDefineCmd: TxButtonCommand
    {

        public override string Category
        {
            get
            {
                return "BZPS";
            }
        }

        public override string Name
        {
            get
            {
                return "BZPS-UnitDefine";
            }
        }

        public override string Description
        {
            get
            {

                return "夹具单元定义";
            }
        }

        public override string Bitmap
        {
            get
            {
                return @"PS.UnitDefine.UnitDefinePic16.bmp";
            }
        }

        public override string LargeBitmap
        {
            get { return @"PS.UnitDefine.UnitDefinePic32.png"; }
        }

        public override void Execute(Object cmdParams)
        {
            // A failed check returns silently, so no form is created and the user gets no message.
            if (!LicenseTool.Check()) return;

             var form = new UnitDefineFr();
             // Show returns at once, so each run opens another separate window.
             form.Show();
     
        }

    }
}
