/*
 * Holds a list of product licenses and converts it to and from one byte layout: a count byte, each
 * product's encoded bytes, then a checksum byte. The checksum is the sum of all earlier bytes
 * modulo 256. Parse reads either a byte array or an Accessor stream, and every failure it detects
 * empties the list before throwing. The Get, Set and Remove methods find entries by product id.
 */
using System.Collections.Generic;
using System.Linq;

namespace Cytaria.License
{
    public class LicenseDataFormatter
    {
        private readonly List<ProductLicense> products = new List<ProductLicense>();

        public void Parse(byte[] bytes)
        {
            // Empty input is rejected here because the count byte at index 0 must exist.
            if (bytes == null || bytes.Count() < 1)
            {
                throw new ParseErrorException("Invalid parameter.");
            }
            Clear();
            // The product count is a single byte, so at most 255 products are read.
            byte count = bytes[0];
            int offset = 1;
            for (int i = 0; i < count; i++)
            {
                ProductLicense product = ProductLicense.ParseLicense(bytes, offset);
                if (product == null)
                {
                    Clear();
                    throw new ParseErrorException("Failed to parse product license.");
                }
                products.Add(product);
                // Each product reports its encoded size, so the next product starts right after
                // it.
                offset += product.Size;
            }
            // One checksum byte must follow the last product.
            if (bytes.Count() < offset + 1)
            {
                Clear();
                throw new ParseErrorException("No checksum data.");
            }
            int checkSum = bytes[offset];
            int sum = 0;
            // Sums every byte before the checksum, count byte included. For example, bytes summing
            // to 300 need a checksum byte of 44.
            for (int i = 0; i < offset; i++)
            {
                sum += bytes[i];
            }
            if (sum % 256 != checkSum)
            {
                Clear();
                throw new ParseErrorException("Checksum Error.");
            }
        }

        public void Parse(Accessor accessor)
        {
            Clear();
            // The Accessor is opened here and closed before this method returns or throws any of
            // its ParseErrorExceptions.
            accessor.Open();
            byte count = accessor.ReadBytes(1)[0];
            for (int i = 0; i < count; i++)
            {
                ProductLicense product = ProductLicense.ParseLicense(accessor);
                if (product == null)
                {
                    Clear();
                    accessor.Close();
                    throw new ParseErrorException("Failed to parse product license.");
                }
                // A product id that is already in the list fails the whole parse.
                if (products.Find(p => p.ProductId == product.ProductId) != null)
                {
                    Clear();
                    accessor.Close();
                    throw new ParseErrorException("Overlapped product license exists.");
                }
                products.Add(product);
            }
            int checkSum = accessor.ReadBytes(1)[0];
            // Checksum starts from the count byte and adds each parsed product's CheckSum value,
            // then is compared modulo 256.
            int sum = count;
            foreach (ProductLicense product in products)
            {
                sum += product.CheckSum;
            }
            if (sum % 256 != checkSum)
            {
                Clear();
                accessor.Close();
                throw new ParseErrorException("Checksum Error.");
            }
            accessor.Close();
        }

        public byte[] ToBytes()
        {
            List<byte> results = new List<byte>();
            results.Add((byte)products.Count);
            foreach (ProductLicense product in products)
            {
                results.AddRange(product.ToBytes());
            }
            int checkSum = 0;
            for (int i = 0; i < results.Count(); i++)
            {
                checkSum += results[i];
            }
            // Appends the sum of every byte written so far modulo 256, the same rule Parse(byte[])
            // checks.
            results.Add((byte)(checkSum % 256));
            return results.ToArray();
        }

        public void Clear()
        {
            products.Clear();
        }
        
        public List<ProductLicense> GetProductLicenses()
        {
            // Returns the internal list itself, so a caller's changes to it change this formatter.
            return products;
        }

        /// <summary>
        /// Stops at the first null entry and returns false, and entries before it stay applied.
        /// </summary>
        public bool SetProductLicenses(List<ProductLicense> products)
        {
            foreach (ProductLicense product in products)
            {
                if (!SetProductLicense(product))
                {
                    return false;
                }
            }
            return true;
        }

        public ProductLicense GetProductLicense(byte productId)
        {
            return products.Find(p => p.ProductId == productId);
        }

        public bool SetProductLicense(ProductLicense product)
        {
            if (product == null)
            {
                return false;
            }
            ProductLicense target = GetProductLicense(product.ProductId);
            if (target != null)
            {
                // An existing entry is updated in place by reparsing the new product's bytes. The
                // passed object is not stored, and references to the old entry see the new data.
                target.Parse(product.ToBytes(), 0);
            }
            else
            {
                // For a new id, the given object itself is stored.
                products.Add(product);
            }
            return true;
        }

        public void RemoveProductLicense(byte productId)
        {
            // Removes every entry with this id, and does nothing when there is none.
            products.RemoveAll(p => p.ProductId == productId);
        }
    }
}
