using System;
using System.Linq;


namespace Cytaria.License
{
    /// <summary>
    /// Represents a base class for Product License.
    /// </summary>
    public abstract class ProductLicense
    {
        /// <summary>
        /// Product ID for T2 Sp3.
        /// </summary>
        public const byte PRODUCT_ID_T2_SP3 = 0x00;

        /// <summary>
        /// Product ID for T2 Sp4.
        /// </summary>
        public const byte PRODUCT_ID_T2_SP4 = 0x01;


        /// <summary>
        /// Gets an ID of the product.
        /// </summary>
        public abstract Byte ProductId { get; }

        /// <summary>
        /// Gets a size of the raw data part of formatted bytes for accessing to a data device.
        /// </summary>
        public abstract byte PayloadSize { get; }

        /// <summary>
        /// Gets a size of the header part of formatted bytes for accessing to a data device.
        /// </summary>
        public byte HeaderSize { get { return 2; } }

        /// <summary>
        /// Gets a size of formatted bytes for accessing to a data device.
        /// </summary>
        public byte Size { get { return (byte)(this.HeaderSize + this.PayloadSize); } }

        /// <summary>
        /// Gets a check sum of the license.
        /// </summary>
        public byte CheckSum
        {
            get
            {
                int total = 0;

                foreach (byte b in this.ToBytes()) total += b;

                // The sum of all formatted bytes, header included, taken modulo 256. For example
                // bytes 0,4,1,1,0,1 sum to 7, so the checksum is 7.
                return ((byte)(total % 256));
            }
        }


        /// <summary>
        /// Parses the license contained in a byte array and stores the values.
        /// </summary>
        /// <param name="bytes">An byte array.</param>
        /// <param name="index">An offset position.</param>
        /// <returns>A product license or null.</returns>
        public static ProductLicense ParseLicense(byte[] bytes, int index)
        {
            // At least the two header bytes, id and payload size, must be present at index.
            if ((bytes == null) || (bytes.Count() < index + 2))
            {
                return null;
            }

            ProductLicense newLicense = null;

            // The first header byte chooses the record type; unrecognised ids are kept as opaque
            // records so they can be written back unchanged.
            switch(bytes[index])
            {
                case PRODUCT_ID_T2_SP3:
                    newLicense = new ProductLicenseT2Sp3();
                    break;
                case PRODUCT_ID_T2_SP4:
                    newLicense = new ProductLicenseT2Sp4();
                    break;
                default:
                    newLicense = new ProductLicenseUnknown();
                    break;
            }

            if (newLicense.Parse(bytes, index) == false)
            {
                return null;
            }

            return newLicense;
        }


        /// <summary>
        /// Parses the license read through an accessor and stores the values.
        /// </summary>
        /// <param name="accessor">An accessor of a data device.</param>
        /// <returns>A product license or null.</returns>
        public static ProductLicense ParseLicense(Accessor accessor)
        {
            if (accessor == null)
            {
                return null;
            }

            ProductLicense newLicense = null;

            // Checks the id byte without consuming it, so the chosen type can read the full
            // record, header included.
            byte[] readBytes = accessor.CheckBytes(1);

            // Throws if the accessor returns no bytes.
            switch (readBytes[0])
            {
                case PRODUCT_ID_T2_SP3:
                    newLicense = new ProductLicenseT2Sp3();
                    break;
                case PRODUCT_ID_T2_SP4:
                    newLicense = new ProductLicenseT2Sp4();
                    break;
                default:
                    newLicense = new ProductLicenseUnknown();
                    break;
            }

            if (newLicense.Parse(accessor) == false)
            {
                return null;
            }

            return newLicense;
        }

        /// <summary>
        /// Parses the license contained in a byte array and stores the values.
        /// </summary>
        /// <param name="bytes">An byte array.</param>
        /// <param name="index">An offset position.</param>
        /// <returns>Success(true) / Failed(false).</returns>
        public abstract bool Parse(byte[] bytes, int index);

        /// <summary>
        /// Parses the license read through an accessor and stores the values.
        /// </summary>
        /// <param name="accessor">An accessor of a data device.</param>
        /// <returns>Success(true) / Failed(false).</returns>
        public abstract bool Parse(Accessor accessor);

        /// <summary>
        /// Formats this license into an array of bytes.
        /// </summary>
        /// <returns>An array of bytes.</returns>
        public abstract byte[] ToBytes();
    }


    /// <summary>
    /// Represents a class for Product License T2 Sp.3.
    /// </summary>
    public class ProductLicenseT2Sp3 : ProductLicense
    {
        private byte xdcamFormatSupportLicenseCount = 0;
        private byte p2FormatSupportLicenseCount = 0;
        private byte clipWithAlphaSupportLicenseCount = 0;
        private byte mxfExportSupportLicenseCount = 0;


        public override byte ProductId { get { return (ProductLicense.PRODUCT_ID_T2_SP3); } }

        public override byte PayloadSize { get { return (4); } }


        public override bool Parse(byte[] bytes, int index)
        {
            // The bounds check uses the fixed size 6, not the stored payload-size byte, so the
            // header's length field is never validated.
            if ((bytes == null) || (bytes.Count() < index + this.Size))
            {
                return false;
            }

            // Payload layout: XDCAM, P2, Clip with Alpha and MXF counts, one byte each, after the
            // 2-byte header.
            this.xdcamFormatSupportLicenseCount = bytes[index + this.HeaderSize];
            this.p2FormatSupportLicenseCount = bytes[index + this.HeaderSize + 1];
            this.clipWithAlphaSupportLicenseCount = bytes[index + this.HeaderSize + 2];
            this.mxfExportSupportLicenseCount = bytes[index + this.HeaderSize + 3];

            return true;
        }

        public override bool Parse(Accessor accessor)
        {
            if (accessor == null)
            {
                return false;
            }

            // Unlike the array overload, nothing checks the length here, so a short read throws
            // IndexOutOfRange.
            byte[] bytes = accessor.ReadBytes(this.Size);

            this.xdcamFormatSupportLicenseCount = bytes[this.HeaderSize];
            this.p2FormatSupportLicenseCount = bytes[this.HeaderSize + 1];
            this.clipWithAlphaSupportLicenseCount = bytes[this.HeaderSize + 2];
            this.mxfExportSupportLicenseCount = bytes[this.HeaderSize + 3];

            return true;
        }

        public override byte[] ToBytes()
        {
            // Header is the product id, then the payload size 4, then the four counts; 6 bytes in
            // all.
            return new byte[] { this.ProductId, this.PayloadSize, this.xdcamFormatSupportLicenseCount, this.p2FormatSupportLicenseCount, this.clipWithAlphaSupportLicenseCount, this.mxfExportSupportLicenseCount };
        }


        /// <summary>
        /// Gets or sets a license state which is about XDCAM format support.
        /// </summary>
        public byte XdcamFormatSupportLicenseCount { get { return (this.xdcamFormatSupportLicenseCount); } set { this.xdcamFormatSupportLicenseCount = value; } }

        /// <summary>
        /// Gets or sets a license state which is about P2 format support.
        /// </summary>
        public byte P2FormatSupportLicenseCount { get { return (this.p2FormatSupportLicenseCount); } set { this.p2FormatSupportLicenseCount = value; } }

        /// <summary>
        /// Gets or sets a license state which is about Clip with Alpha support.
        /// </summary>
        public byte ClipWithAlphaSupportLicenseCount { get { return (this.clipWithAlphaSupportLicenseCount); } set { this.clipWithAlphaSupportLicenseCount = value; } }

        /// <summary>
        /// Gets or sets a license state which is about MXF export support.
        /// </summary>
        public byte MxfExportSupportLicenseCount { get { return (this.mxfExportSupportLicenseCount); } set { this.mxfExportSupportLicenseCount = value; } }
    }


    /// <summary>
    /// Represents a class for Product License T2 Sp.4.
    /// </summary>
    public class ProductLicenseT2Sp4 : ProductLicense
    {
        private byte gfFormatSupportLicenseCount = 0;


        public override byte ProductId { get { return (ProductLicense.PRODUCT_ID_T2_SP4); } }

        public override byte PayloadSize { get { return (1); } }


        public override bool Parse(byte[] bytes, int index)
        {
            if ((bytes == null) || (bytes.Count() < index + this.Size))
            {
                return false;
            }

            // The single GF count follows the 2-byte header; the record is 3 bytes in all.
            this.gfFormatSupportLicenseCount = bytes[index + this.HeaderSize];

            return true;
        }

        public override bool Parse(Accessor accessor)
        {
            if (accessor == null)
            {
                return false;
            }

            byte[] bytes = accessor.ReadBytes(this.Size);

            this.gfFormatSupportLicenseCount = bytes[this.HeaderSize];

            return true;
        }

        public override byte[] ToBytes()
        {
            // Header is the product id, then payload size 1, then the GF count.
            return new byte[] { this.ProductId, this.PayloadSize, this.gfFormatSupportLicenseCount };
        }


        /// <summary>
        /// Gets or sets a license state which is about GF format support.
        /// </summary>
        public byte GfFormatSupportLicenseCount { get { return (this.gfFormatSupportLicenseCount); } set { this.gfFormatSupportLicenseCount = value; } }
    }


    /// <summary>
    /// Represents a class for Product License Unknown.
    /// </summary>
    public class ProductLicenseUnknown : ProductLicense
    {
        private byte productId = 0;
        private byte payloadSize = 0;
        private byte[] bytes = null;


        public override byte ProductId { get { return (this.productId); } }

        public override byte PayloadSize { get { return (this.payloadSize); } }


        public override bool Parse(byte[] bytes, int index)
        {
            // Unknown records rely on their own payload-size byte for length, unlike the
            // fixed-size types.
            if ((bytes == null) || (bytes.Count() < index + 2))
            {
                return false;
            }

            this.productId = bytes[index];
            this.payloadSize = bytes[index + 1];

            // Size depends on payloadSize, so this second check can only run after the header is
            // read.
            if (bytes.Count() < index + this.Size)
            {
                return false;
            }

            // Keeps the complete record, header included, so ToBytes reproduces it exactly. Size
            // wraps as a byte, so a payload size over 253 gives a smaller Size.
            this.bytes = new byte[this.Size];
            System.Array.Copy(bytes, index, this.bytes, 0, (int)this.Size);
            return true;
        }

        public override bool Parse(Accessor accessor)
        {
            if (accessor == null)
            {
                return false;
            }

            // Reads the header without consuming it so the following ReadBytes captures the whole
            // record.
            byte[] readBytes = accessor.CheckBytes(this.HeaderSize);

            this.productId = readBytes[0];
            this.payloadSize = readBytes[1];
            this.bytes = accessor.ReadBytes(this.Size);
            return true;
        }

        public override byte[] ToBytes()
        {
            // Null if Parse never succeeded.
            return (this.bytes);
        }
    }
}
