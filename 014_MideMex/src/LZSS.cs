using System;
using System.IO;

namespace MideMex
{
    /// <summary>
    /// LZSS compression of panel data. The window of 2^indexBitCount bytes is searched through a
    /// binary tree of TreeNode links; a 1 bit is followed by a literal byte, a 0 bit by a window
    /// position (indexBitCount bits) and a length (lengthBitCount bits, less the break-even count
    /// plus one). Position END_OF_STREAM ends the stream. Bits are packed most significant first.
    /// </summary>
    internal static class LZSS
    {
        private static int indexBits;
        private static int lengthBits;
        private static int windowSize;
        private static int breakEven;
        private static int lookAheadSize;
        private static int treeRoot;
        private static byte[] window;
        private static TreeNode[] tree;
        private static readonly object sync = new object();

        /// <summary>
        /// The output starts with a three-byte header: a zero byte, then the index and length bit
        /// counts. Behind the 6-byte SpecificPanel header that puts the counts at bytes 7 and 8,
        /// where Helper.Decompress reads them for ExpandFile.
        /// </summary>
        public static void CompressFile(byte[] input, out byte[] output, int indexBitCount, int lengthBitCount)
        {
            lock (sync)
            {
                SetUp(indexBitCount, lengthBitCount);
                BitWriter writer = new BitWriter();
                int inputPosition = 0;
                int currentPosition = 1;
                int lookAheadBytes;
                for (lookAheadBytes = 0; lookAheadBytes < lookAheadSize && inputPosition < input.Length; lookAheadBytes++)
                {
                    window[currentPosition + lookAheadBytes] = input[inputPosition++];
                }
                InitTree(currentPosition);
                int matchLength = 0;
                int matchPosition = 0;
                while (lookAheadBytes > 0)
                {
                    if (matchLength > lookAheadBytes)
                        matchLength = lookAheadBytes;
                    int replaceCount;
                    if (matchLength <= breakEven)
                    {
                        replaceCount = 1;
                        writer.WriteBit(true);
                        WriteValue(writer, window[currentPosition], 8);
                    }
                    else
                    {
                        writer.WriteBit(false);
                        WriteValue(writer, matchPosition, indexBits);
                        WriteValue(writer, matchLength - (breakEven + 1), lengthBits);
                        replaceCount = matchLength;
                    }
                    for (int i = 0; i < replaceCount; i++)
                    {
                        DeleteString(ModWindow(currentPosition + lookAheadSize));
                        if (inputPosition < input.Length)
                            window[ModWindow(currentPosition + lookAheadSize)] = input[inputPosition++];
                        else
                            lookAheadBytes--;
                        currentPosition = ModWindow(currentPosition + 1);
                        if (lookAheadBytes > 0)
                            matchLength = AddString(currentPosition, ref matchPosition);
                    }
                }
                writer.WriteBit(false);
                WriteValue(writer, DefineConstants.END_OF_STREAM, indexBits);
                writer.Flush();

                byte[] bits = writer.GetBytes();
                output = new byte[3 + bits.Length];
                output[1] = (byte)indexBitCount;
                output[2] = (byte)lengthBitCount;
                Array.Copy(bits, 0, output, 3, bits.Length);
            }
        }

        /// <summary>
        /// Expands a stream written by CompressFile, without its three-byte header; the bit counts
        /// are passed in. A stream that runs out before its end marker ends there.
        /// </summary>
        public static void ExpandFile(byte[] input, out byte[] output, byte indexBitCount, byte lengthBitCount)
        {
            lock (sync)
            {
                SetUp(indexBitCount, lengthBitCount);
                BitReader reader = new BitReader(input);
                MemoryStream expanded = new MemoryStream();
                int currentPosition = 1;
                while (true)
                {
                    bool? literal = reader.ReadBit();
                    if (literal == null)
                        break;
                    if (literal == true)
                    {
                        byte c = (byte)ReadValue(reader, 8);
                        expanded.WriteByte(c);
                        window[currentPosition] = c;
                        currentPosition = ModWindow(currentPosition + 1);
                    }
                    else
                    {
                        int matchPosition = ReadValue(reader, indexBits);
                        if (matchPosition == DefineConstants.END_OF_STREAM)
                            break;
                        int matchLength = ReadValue(reader, lengthBits) + breakEven;
                        for (int i = 0; i <= matchLength; i++)
                        {
                            byte c = window[ModWindow(matchPosition + i)];
                            expanded.WriteByte(c);
                            window[currentPosition] = c;
                            currentPosition = ModWindow(currentPosition + 1);
                        }
                    }
                }
                output = expanded.ToArray();
            }
        }

        private static void SetUp(int indexBitCount, int lengthBitCount)
        {
            indexBits = indexBitCount;
            lengthBits = lengthBitCount;
            windowSize = 1 << indexBits;
            breakEven = (1 + indexBits + lengthBits) / 9;
            lookAheadSize = (1 << lengthBits) + breakEven;
            treeRoot = windowSize;
            window = new byte[windowSize];
            tree = new TreeNode[windowSize + 1];
            for (int i = 0; i < tree.Length; i++)
                tree[i] = new TreeNode();
        }

        private static int ModWindow(int a)
        {
            return a & (windowSize - 1);
        }

        private static void WriteValue(BitWriter writer, int value, int bitCount)
        {
            if (bitCount > 8)
                writer.WriteBits((byte)(value >> 8), bitCount - 8);
            writer.WriteBits((byte)value, Math.Min(bitCount, 8));
        }

        private static int ReadValue(BitReader reader, int bitCount)
        {
            byte[] bytes = reader.ReadBits(bitCount);
            int value = 0;
            for (int i = bytes.Length - 1; i >= 0; i--)
                value = (value << 8) | bytes[i];
            return value;
        }

        private static void InitTree(int r)
        {
            tree[treeRoot].larger_child = r;
            tree[r].parent = treeRoot;
            tree[r].larger_child = DefineConstants.UNUSED;
            tree[r].smaller_child = DefineConstants.UNUSED;
        }

        /// <summary>
        /// Takes oldNode out of the tree and links newNode, one of its children, in its place.
        /// </summary>
        private static void ContractNode(int oldNode, int newNode)
        {
            int parent = tree[oldNode].parent;
            tree[newNode].parent = parent;
            if (tree[parent].larger_child == oldNode)
                tree[parent].larger_child = newNode;
            else
                tree[parent].smaller_child = newNode;
            tree[oldNode].parent = DefineConstants.UNUSED;
        }

        /// <summary>
        /// Puts newNode, which is not in the tree, where oldNode stands, and takes oldNode out.
        /// </summary>
        private static void ReplaceNode(int oldNode, int newNode)
        {
            int parent = tree[oldNode].parent;
            if (tree[parent].smaller_child == oldNode)
                tree[parent].smaller_child = newNode;
            else
                tree[parent].larger_child = newNode;
            tree[newNode].parent = parent;
            tree[newNode].smaller_child = tree[oldNode].smaller_child;
            tree[newNode].larger_child = tree[oldNode].larger_child;
            tree[tree[newNode].smaller_child].parent = newNode;
            tree[tree[newNode].larger_child].parent = newNode;
            tree[oldNode].parent = DefineConstants.UNUSED;
        }

        /// <summary>
        /// The largest node below node's smaller child: the one that can take node's place.
        /// </summary>
        private static int FindNextNode(int node)
        {
            int next = tree[node].smaller_child;
            while (tree[next].larger_child != DefineConstants.UNUSED)
                next = tree[next].larger_child;
            return next;
        }

        private static void DeleteString(int p)
        {
            // Node 0 is never in the tree; its fields only collect links to unused children.
            if (p == DefineConstants.UNUSED || tree[p].parent == DefineConstants.UNUSED)
                return;
            if (tree[p].larger_child == DefineConstants.UNUSED)
                ContractNode(p, tree[p].smaller_child);
            else if (tree[p].smaller_child == DefineConstants.UNUSED)
                ContractNode(p, tree[p].larger_child);
            else
            {
                int replacement = FindNextNode(p);
                DeleteString(replacement);
                ReplaceNode(p, replacement);
            }
        }

        /// <summary>
        /// Adds the string at newNode to the tree and returns the length of the longest match found
        /// on the way, with its position. A full-length match replaces the older node.
        /// </summary>
        private static int AddString(int newNode, ref int matchPosition)
        {
            if (newNode == DefineConstants.END_OF_STREAM)
                return 0;
            int testNode = tree[treeRoot].larger_child;
            int matchLength = 0;
            while (true)
            {
                int i;
                int delta = 0;
                for (i = 0; i < lookAheadSize; i++)
                {
                    delta = window[ModWindow(newNode + i)] - window[ModWindow(testNode + i)];
                    if (delta != 0)
                        break;
                }
                if (i >= matchLength)
                {
                    matchLength = i;
                    matchPosition = testNode;
                    if (matchLength >= lookAheadSize)
                    {
                        ReplaceNode(testNode, newNode);
                        return matchLength;
                    }
                }
                int child = delta >= 0 ? tree[testNode].larger_child : tree[testNode].smaller_child;
                if (child == DefineConstants.UNUSED)
                {
                    if (delta >= 0)
                        tree[testNode].larger_child = newNode;
                    else
                        tree[testNode].smaller_child = newNode;
                    tree[newNode].parent = testNode;
                    tree[newNode].larger_child = DefineConstants.UNUSED;
                    tree[newNode].smaller_child = DefineConstants.UNUSED;
                    return matchLength;
                }
                testNode = child;
            }
        }
    }
}
