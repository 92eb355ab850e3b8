/*
 * Rebuilds text from a packed byte table and hands each piece out as a string at a fixed position.
 * The static constructor runs before any member is used and rewrites every byte of EncodedData in
 * place, XOR-ing it with its own index and 170. Each numbered accessor checks its slot in
 * StringCache and, on a miss, calls DecodeString with a hard-coded start and byte count; that call
 * converts the range from UTF-8, stores the result in the slot and returns it. Later calls get the
 * stored instance back. The named accessors at the end forward to numbered ones, and some pairs
 * share one slot.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Localization
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class LocalizedStrings
    {
        /// <summary>
        /// Holds the ranges of every accessor packed end to end: each hard-coded start equals the
        /// previous start plus the previous count, so slot 0 covers bytes 0–5 and slot 1 starts at
        /// 6. The static constructor rewrites this array in place, so any read of it, from inside
        /// or outside the class, sees the transformed bytes. Inserting or resizing bytes shifts
        /// every later start. Moving a byte also changes its XOR key, unless it moves by a multiple
        /// of 256.
        /// </summary>
        internal static byte[] EncodedData =
        {
            250, 199, 201, 208, 203, 221, 198, 200, 206, 207, 217, 199, 207, 212, 204, 250, 220, 201, 221, 220, 225,
            217, 221, 209, 222, 217, 213, 221, 218, 206, 210, 220, 249, 227, 215, 237, 235, 238, 248, 229, 232, 230,
            236, 237, 255, 225, 237, 246, 242, 196, 235, 238, 247, 242, 246, 248, 254, 255, 233, 247, 255, 228, 252,
            202, 153, 135, 135, 158, 186, 157, 149, 205, 150, 140, 192, 138, 143, 139, 136, 197, 159, 149, 157, 148,
            135, 211, 220, 158, 157, 159, 156, 148, 149, 131, 212, 133, 165, 191, 173, 167, 186, 166, 173, 161, 226,
            160, 175, 168, 168, 231, 165, 171, 190, 251, 171, 186, 177, 173, 185, 243, 242, 138, 191, 164, 246, 160,
            189, 185, 70, 11, 79, 76, 90, 15, 65, 66, 80, 70, 0, 77, 79, 65, 65, 81, 72, 84, 87, 73, 95, 96, 78, 72,
            92, 88, 95, 94, 70, 86, 107, 71, 127, 101, 124, 123, 97, 96, 124, 108, 93, 103, 105, 100, 109, 104, 107,
            117, 123, 68, 106, 118, 113, 107, 67, 123, 126, 122, 96, 83, 115, 116, 123, 120, 15, 57, 7, 6, 26, 36, 3,
            2, 18, 2, 43, 14, 9, 23, 5, 55, 21, 20, 12, 10, 15, 10, 21, 14, 26, 44, 21, 31, 19, 26, 13, 54, 37, 34, 38,
            7, 59, 34, 46, 40, 48, 40, 41, 45, 42, 24, 33, 43, 63, 54, 33, 22, 48, 30, 41, 41, 61, 1, 53, 61, 51, 54,
            39, 48, 228, 236, 253, 224, 199, 204, 201, 242, 192, 209, 197, 192, 205, 194, 220, 213, 214, 212, 203, 208,
            209, 209, 218, 212, 192, 214, 210, 208, 218, 219, 211, 218, 229, 230, 234, 232, 209, 253, 249, 227, 229,
            236, 239, 236, 228, 230, 219, 225, 243, 254, 219, 246, 247, 241, 223, 242, 252, 245, 249, 246, 196, 246,
            224, 240, 202, 130, 155, 201, 128, 128, 152, 205, 129, 140, 142, 135, 143, 128, 129, 129, 219, 152, 148,
            144, 157, 148, 145, 136, 134, 150, 175, 130, 153, 130, 154, 145, 167, 190, 188, 172, 145, 162, 185, 190,
            171, 160, 173, 180, 178, 162, 155, 164, 182, 183, 181, 184, 172, 180, 185, 169, 232, 252, 255, 181, 179,
            163, 181, 188, 70, 88, 23, 64, 74, 18, 79, 66, 79, 13, 65, 79, 65, 74, 92, 77, 94, 72, 76, 76, 90, 86, 83,
            19, 64, 82, 94, 69, 82, 66, 103, 80, 100, 111, 69, 104, 103, 99, 92, 98, 114, 118, 112, 114, 118, 110, 106,
            90, 121, 116, 113, 119, 109, 124, 115, 116, 124, 68, 95, 67, 90, 83, 52, 89, 5, 10, 12, 58, 13, 10, 2, 8,
            49, 12, 21, 15, 2, 42, 5, 11, 27, 28, 29, 11, 37, 34, 10, 18, 30, 6, 29, 20, 5, 18, 0, 59, 43, 38, 45, 29,
            60, 38, 41, 41, 98, 55, 47, 97, 54, 43, 37, 60, 122, 54, 45, 42, 55, 60, 124, 103, 114, 115, 50, 36, 34,
            119, 39, 58, 223, 197, 204, 228, 207, 193, 205, 202, 199, 209, 128, 194, 201, 210, 200, 193, 154, 213, 215,
            205, 158, 217, 213, 211, 214, 147, 217, 197, 151, 218, 193, 198, 227, 232, 168, 224, 253, 175, 237, 225,
            231, 226, 228, 248, 166, 247, 232, 228, 227, 242, 246, 254, 178, 191, 255, 245, 247, 240, 251, 248, 248,
            240, 180, 250, 154, 159, 129, 134, 128, 156, 173, 205, 164, 130, 132, 132, 198, 142, 151, 197, 146, 154,
            136, 137, 155, 145, 149, 147, 149, 221, 222, 223, 176, 150, 144, 156, 164, 172, 232, 166, 187, 187, 246,
            139, 163, 167, 169, 175, 161, 231, 173, 171, 224, 136, 172, 182, 174, 175, 181, 179, 181, 243, 189, 164,
            165, 190, 183, 245, 16, 127, 64, 76, 14, 92, 77, 64, 71, 3, 77, 84, 85, 78, 71, 5, 83, 72, 24, 73, 82, 94,
            69, 84, 92, 84, 16, 80, 90, 69, 81, 84, 110, 114, 36, 41, 125, 96, 44, 122, 103, 35, 119, 104, 106, 107,
            36, 108, 125, 117, 119, 107, 123, 63, 108, 113, 115, 106, 62, 80, 120, 120, 96, 125, 15, 25, 72, 4, 27, 28,
            5, 14, 66, 10, 19, 65, 22, 11, 5, 28, 19, 21, 31, 85, 94, 8, 25, 93, 5, 26, 28, 29, 86, 19, 27, 85, 43,
            107, 59, 61, 47, 33, 40, 44, 48, 39, 96, 34, 52, 40, 55, 54, 60, 58, 60, 60, 112, 49, 51, 125, 63, 38, 35,
            56, 53, 119, 35, 52, 217, 139, 216, 197, 207, 214, 197, 195, 197, 143, 128, 209, 202, 198, 221, 204, 212,
            220, 130, 153, 221, 205, 211, 206, 193, 213, 209, 213, 223, 217, 211, 149, 236, 249, 231, 228, 180, 175,
            172, 249, 237, 185, 160, 241, 234, 230, 253, 236, 244, 252, 184, 244, 235, 236, 245, 254, 168, 179, 246,
            240, 242, 254, 250, 242, 202, 132, 157, 157, 206, 130, 153, 158, 139, 128, 218, 193, 162, 136, 138, 128,
            218, 140, 145, 141, 150, 223, 159, 143, 157, 128, 131, 151, 151, 147, 145, 213, 169, 190, 186, 187, 171,
            161, 184, 237, 175, 182, 179, 168, 165, 231, 173, 182, 250, 181, 183, 174, 228, 255, 252, 241, 164, 188,
            188, 235, 178, 184, 186, 176, 10, 70, 93, 90, 71, 76, 12, 75, 67, 71, 69, 1, 85, 83, 75, 85, 83, 85, 95,
            25, 83, 74, 79, 84, 81, 9, 16, 92, 67, 68, 93, 86, 42, 77, 105, 109, 107, 47, 101, 126, 34, 103, 111, 111,
            99, 43, 36, 103, 111, 111, 56, 111, 113, 115, 105, 112, 119, 51, 121, 98, 54, 118, 118, 122, 28, 14, 72,
            71, 95, 71, 17, 77, 17, 12, 64, 22, 7, 20, 10, 17, 90, 16, 17, 21, 18, 26, 24, 83, 7, 29, 20, 20, 4, 0, 21,
            1, 47, 57, 61, 39, 42, 42, 62, 58, 45, 49, 44, 37, 2, 40, 7, 45, 63, 56, 51, 24, 61, 43, 53, 43, 55, 16,
            63, 61, 57, 37, 22, 58, 210, 244, 234, 197, 207, 204, 199, 246, 228, 194, 196, 196, 251, 224, 197, 200, 223,
            246, 217, 215, 223, 216, 217, 207, 223, 198, 195, 216, 213, 232, 218, 218, 248, 230, 233, 229, 227, 250,
            255, 228, 225, 220, 237, 224, 239, 233, 201, 240, 233, 243, 202, 246, 241, 242, 223, 242, 251, 253, 210,
            254, 238, 209, 253, 231, 143, 169, 137, 133, 130, 169, 128, 130, 149, 134, 146, 163, 137, 137, 145, 150,
            188, 151, 151, 142, 155, 141, 190, 146, 138, 177, 130, 152, 149, 156, 182, 135, 175, 170, 163, 172, 188,
            141, 163, 160, 160, 136, 175, 174, 182, 166, 138, 170, 155, 174, 172, 182, 147, 176, 170, 184, 159, 166,
            163, 185, 132, 184, 187, 184, 104, 68, 80, 122, 70, 64, 88, 100, 86, 70, 77, 114, 82, 70, 86, 103, 85, 85,
            77, 74, 109, 75, 93, 79, 112, 92, 72, 116, 78, 84, 81, 89, 102, 110, 102, 125, 47, 47, 85, 98, 119, 35,
            119, 104, 104, 39, 112, 109, 127, 59, 127, 120, 115, 122, 50, 74, 125, 97, 124, 117, 95, 121, 114, 122, 39,
            4, 12, 12, 28, 1, 63, 14, 7, 13, 5, 54, 9, 21, 8, 1, 51, 21, 30, 22, 45, 28, 25, 19, 23, 60, 6, 20, 4, 36,
            23, 16, 36, 46, 7, 63, 43, 61, 1, 34, 38, 38, 50, 47, 21, 36, 33, 43, 63, 9, 61, 53, 49, 62, 56, 14, 49,
            54, 62, 52, 6, 59, 49, 52, 217, 206, 136, 221, 219, 221, 194, 141, 205, 205, 128, 216, 201, 210, 214, 133,
            237, 210, 222, 208, 158, 217, 213, 207, 193, 199, 145, 226, 217, 197, 198, 204, 166, 171, 222, 224, 234,
            234, 227, 173, 247, 237, 225, 247, 231, 238, 232, 228, 248, 247, 253, 185, 255, 235, 188, 233, 250, 246,
            176, 252, 249, 250, 241, 251, 158, 197, 200, 185, 130, 138, 141, 158, 135, 195, 148, 147, 159, 199, 136,
            132, 142, 158, 138, 216, 173, 144, 142, 143, 139, 223, 208, 161, 154, 146, 149, 134, 175, 235, 172, 166,
            160, 232, 184, 237, 177, 168, 169, 177, 230, 177, 173, 161, 191, 180, 248, 173, 177, 255, 191, 178, 191,
            163, 188, 180, 162, 178, 244, 166, 75, 93, 65, 71, 73, 15, 92, 65, 67, 90, 69, 83, 7, 113, 77, 65, 95, 84,
            24, 76, 80, 94, 74, 92, 91, 95, 81, 83, 90, 82, 26, 21, 90, 103, 109, 104, 125, 106, 44, 121, 112, 122, 32,
            109, 103, 115, 97, 119, 59, 104, 116, 112, 122, 122, 67, 111, 123, 116, 120, 101, 100, 98, 122, 102, 2, 2,
            28, 13, 1, 24, 2, 4, 6, 15, 5, 18, 17, 14, 9, 15, 15, 22, 8, 9, 18, 30, 5, 24, 0, 44, 22, 24, 4, 18, 43, 7,
            35, 44, 32, 61, 42, 42, 45, 57, 42, 48, 52, 46, 54, 24, 52, 42, 54, 62, 7, 63, 50, 62, 59, 62, 62, 58, 61,
            51, 53, 36, 56, 60, 206, 206, 247, 219, 199, 200, 196, 217, 193, 209, 213, 207, 197, 212, 204, 204, 206, 223,
            215, 206, 208, 220, 213, 217, 222, 214, 211, 194, 193, 222, 217, 214, 224, 254, 229, 249, 237, 255, 224, 236,
            251, 230, 242, 222, 224, 238, 246, 224, 197, 233, 241, 254, 246, 235, 255, 249, 247, 242, 228, 249, 245,
            228, 224, 250, 154, 180, 152, 134, 130, 138, 179, 139, 142, 130, 135, 130, 133, 139, 141, 136, 152, 145,
            141, 148, 142, 160, 154, 146, 128, 144, 149, 163, 147, 155, 145, 148, 185, 174, 142, 166, 188, 172, 169,
            135, 183, 174, 176, 171, 179, 170, 180, 154, 184, 178, 191, 179, 171, 178, 172, 130, 161, 190, 177, 189,
            186, 152, 186, 147, 67, 89, 77, 111, 71, 65, 69, 94, 74, 108, 78, 103, 79, 85, 65, 97, 95, 87, 89, 64, 120,
            86, 82, 84, 65, 91, 1, 6, 105, 95, 65, 71, 120, 114, 87, 122, 122, 110, 126, 96, 99, 109, 108, 110, 117,
            116, 91, 103, 117, 117, 109, 106, 119, 107, 121, 112, 77, 97, 121, 98, 115, 39, 44, 56, 19, 4, 29, 68, 28,
            10, 65, 9, 7, 2, 4, 7, 10, 6, 3, 21, 21, 23, 29, 14, 17, 13, 16, 25, 45, 16, 28, 20, 23, 5, 25, 0, 57, 34,
            43, 22, 34, 42, 58, 40, 46, 28, 35, 46, 43, 55, 40, 32, 46, 62, 61, 52, 46, 43, 37, 2, 48, 60, 40, 22, 57,
            56, 57, 55, 203, 198, 221, 218, 199, 204, 243, 202, 195, 206, 197, 254, 201, 209, 193, 215, 242, 212, 213,
            220, 237, 220, 217, 211, 215, 209, 223, 194, 197, 232, 210, 220, 248, 238, 215, 237, 231, 234, 238, 226,
            245, 240, 229, 243, 224, 238, 246, 224, 217, 243, 253, 250, 245, 203, 243, 206, 250, 252, 255, 229, 244,
            254, 230, 241, 181, 141, 132, 144, 177, 154, 156, 143, 139, 145, 132, 190, 128, 139, 157, 149, 149, 136,
            145, 141, 151, 144, 146, 162, 161, 135, 159, 129, 165, 135, 145, 144, 174, 158, 184, 150, 166, 174, 161,
            160, 167, 177, 159, 165, 163, 166, 176, 173, 137, 179, 183, 173, 140, 176, 168, 188, 166, 182, 163, 161,
            164, 190, 186, 178, 117, 120, 88, 72, 89, 65, 105, 67, 71, 78, 89, 126, 114, 85, 75, 74, 74, 90, 118, 86,
            127, 74, 72, 82, 127, 92, 70, 84, 116, 86, 87, 94, 109, 121, 103, 124, 96, 107, 78, 127, 103, 98, 107, 104,
            104, 96, 102, 112, 119, 107, 124, 124, 109, 107, 110, 114, 107, 76, 114, 125, 121, 116, 127, 119, 5, 28,
            27, 12, 28, 9, 13, 1, 14, 16, 59, 34, 14, 6, 22, 4, 25, 15, 29, 11, 61, 16, 16, 17, 27, 0, 25, 30, 24, 36,
            0, 20, 62, 46, 122, 13, 19, 111, 62, 119, 98, 56, 112, 60, 106, 103, 40, 127, 122, 32, 105, 36, 114, 127,
            61, 103, 114, 40, 98, 44, 122, 119, 54, 111, 138, 208, 155, 212, 130, 143, 193, 194, 212, 202, 206, 198,
            226, 200, 211, 203, 233, 215, 215, 201, 219, 133, 156, 198, 134, 206, 156, 145, 215, 217, 211, 217, 239,
            177, 168, 242, 187, 242, 160, 173, 245, 226, 243, 198, 244, 232, 241, 235, 254, 254, 252, 213, 255, 236,
            232, 219, 224, 242, 253, 244, 172, 183, 239, 163, 151, 199, 200, 139, 139, 140, 141, 128, 135, 164, 146,
            142, 147, 137, 128, 128, 158, 175, 144, 144, 141, 185, 142, 156, 159, 150, 202, 209, 141, 192, 137, 176,
            178, 191, 186, 172, 163, 170, 160, 180, 226, 129, 161, 165, 144, 162, 182, 188, 250, 153, 185, 189, 156,
            190, 184, 147, 189, 161, 189, 176, 186, 144, 187, 186, 78, 116, 100, 70, 79, 75, 107, 76, 79, 70, 115, 66,
            67, 73, 65, 122, 104, 94, 92, 80, 76, 90, 95, 73, 118, 93, 67, 1, 1, 85, 0, 87, 57, 111, 48, 36, 59, 57,
            58, 53, 47, 55, 50, 49, 51, 42, 102, 99, 46, 41, 53, 32, 38, 126, 37, 42, 34, 37, 117, 117, 36, 118, 36,
            45, 93, 95, 91, 80, 91, 94, 91, 89, 81, 86, 86, 12, 19, 20, 13, 6, 37, 20, 30, 31, 19, 10, 15, 20, 17, 44,
            31, 31, 5, 24, 1, 27, 46, 20, 39, 47, 40, 60, 35, 56, 44, 39, 31, 46, 40, 36, 43, 40, 116, 46, 54, 48, 42,
            38, 111, 57, 124, 35, 60, 48, 47, 50, 38, 123, 255, 197, 193, 221, 215, 255, 192, 204, 219, 198, 210, 194,
            211, 213, 214, 192, 212, 207, 249, 218, 202, 214, 202, 212, 198, 202, 215, 212, 194, 231, 213, 214, 225,
            234, 239, 236, 192, 238, 225, 232, 225, 236, 237, 175, 231, 233, 227, 232, 226, 243, 252, 234, 234, 234,
            248, 244, 253, 189, 226, 240, 248, 227, 240, 224, 167, 132, 140, 140, 189, 140, 137, 131, 135, 184, 167,
            128, 139, 130, 167, 138, 148, 143, 157, 129, 138, 162, 157, 147, 150, 129, 159, 152, 146, 217, 129, 129,
            163, 167, 230, 141, 167, 188, 188, 161, 163, 186, 141, 164, 178, 181, 173, 166, 169, 188, 189, 173, 137,
            182, 178, 185, 189, 164, 157, 176, 184, 182, 179, 176, 88, 76, 77, 93, 106, 74, 74, 76, 87, 79, 84, 101,
            79, 84, 84, 73, 91, 66, 95, 92, 74, 114, 89, 73, 64, 90, 83, 66, 94, 82, 93, 82, 98, 127, 88, 96, 118, 106,
            96, 126, 117, 106, 100, 117, 110, 87, 109, 125, 127, 119, 107, 97, 122, 111, 117, 100, 118, 99, 121, 117,
            121, 96, 122, 74, 26, 2, 24, 12, 54, 79, 8, 29, 3, 7, 3, 14, 8, 19, 22, 10, 22, 36, 27, 16, 12, 28, 16, 24,
            45, 23, 31, 6, 24, 40, 21, 22, 62, 20, 7, 39, 10, 32, 59, 35, 3, 54, 52, 46, 19, 55, 27, 38, 53, 53, 44,
            43, 49, 51, 3, 62, 59, 33, 51, 61, 51, 8, 48, 58, 221, 197, 247, 230, 192, 250, 220, 236, 215, 215, 207,
            244, 214, 248, 199, 202, 212, 207, 202, 214, 210, 224, 223, 212, 192, 208, 220, 212, 233, 214, 215, 193,
            213, 196, 230, 202, 250, 253, 224, 188, 195, 246, 244, 238, 211, 247, 219, 230, 245, 245, 236, 235, 241,
            243, 195, 254, 251, 225, 243, 253, 243, 244, 251, 251, 158, 153, 135, 133, 177, 140, 133, 159, 129, 143,
            133, 190, 128, 142, 150, 128, 165, 154, 155, 141, 151, 137, 153, 162, 189, 157, 179, 133, 132, 155, 198,
            180, 191, 191, 167, 156, 190, 144, 175, 162, 172, 183, 178, 174, 170, 152, 167, 172, 168, 184, 180, 188,
            129, 185, 181, 175, 183, 163, 177, 164, 165, 178, 191, 186, 69, 91, 73, 118, 72, 67, 85, 111, 71, 64, 65,
            76, 67, 105, 75, 87, 87, 90, 84, 114, 81, 80, 76, 92, 89, 92, 95, 65, 87, 104, 80, 92, 111, 84, 57, 107,
            111, 123, 83, 107, 110, 122, 109, 96, 116, 108, 97, 113, 32, 52, 55, 125, 123, 107, 125, 116, 126, 44, 121,
            117, 43, 116, 123, 120, 68, 10, 6, 14, 3, 23, 4, 9, 17, 23, 21, 5, 15, 8, 74, 23, 27, 21, 12, 29, 11, 12,
            8, 28, 0, 44, 80, 18, 25, 30, 26, 6, 106, 113, 104, 105, 34, 38, 42, 40, 49, 99, 51, 34, 41, 53, 33, 101,
            96, 123, 20, 60, 40, 58, 48, 125, 32, 38, 62, 30, 56, 2, 61, 1, 194, 217, 205, 200, 202, 200, 201, 217, 245,
            202, 206, 197, 201, 208, 195, 192, 206, 255, 221, 218, 209, 205, 234, 212, 215, 196, 195, 212, 194, 228,
            205, 198, 254, 238, 229, 220, 231, 217, 229, 254, 235, 225, 233, 237, 239, 243, 253, 246, 255, 239, 222,
            245, 255, 248, 239, 238, 247, 231, 195, 229, 247, 227, 225, 230, 168, 138, 154, 170, 129, 131, 131, 159,
            145, 134, 148, 175, 135, 145, 141, 130, 155, 143, 145, 150, 144, 189, 157, 143, 177, 156, 156, 158, 132,
            184, 154, 144, 157, 170, 177, 153, 162, 174, 184, 171, 173, 177, 173, 131, 180, 174, 167, 174, 152, 183,
            185, 186, 181, 157, 179, 165, 130, 186, 160, 180, 147, 185, 160, 167, 83, 123, 65, 89, 75, 109, 67, 88, 76,
            71, 65, 83, 95, 65, 72, 74, 77, 94, 74, 102, 92, 83, 85, 83, 89, 64, 68, 80, 68, 104, 86, 89, 99, 101, 99,
            56, 123, 127, 110, 100, 101, 109, 101, 114, 117, 116, 93, 96, 123, 105, 107, 84, 113, 113, 104, 117, 97,
            87, 113, 101, 115, 100, 92, 122, 31, 25, 27, 36, 7, 1, 25, 25, 7, 16, 51, 4, 5, 8, 10, 1, 31, 25, 23, 29,
            7, 25, 16, 18, 5, 22, 2, 18, 3, 5, 6, 16, 36, 63, 4, 32, 40, 42, 47, 56, 48, 49, 37, 47, 50, 4, 43, 44, 52,
            56, 45, 43, 44, 58, 50, 41, 1, 48, 63, 35, 51, 52, 33, 39, 216, 206, 198, 221, 194, 202, 218, 200, 206, 219,
            234, 129, 222, 135, 232, 192, 204, 222, 212, 230, 144, 243, 217, 203, 215, 223, 211, 196, 196, 197, 209,
            219, 254, 200, 224, 236, 237, 228, 252, 226, 235, 237, 244, 233, 239, 224, 236, 246, 249, 244, 234, 252,
            237, 252, 243, 239, 247, 255, 249, 247, 243, 243, 241, 251, 153, 130, 156, 144, 138, 138, 130, 158, 139,
            151, 153, 165, 150, 142, 151, 134, 155, 151, 157, 157, 186, 154, 146, 142, 155, 135, 137, 130, 130, 150,
            134, 134, 190, 170, 186, 150, 166, 160, 160, 169, 237, 236, 156, 175, 204, 130, 178, 160, 180, 175, 156,
            188, 178, 186, 187, 188, 166, 182, 254, 138, 178, 178, 184, 176, 77, 74, 92, 76, 115, 116, 72, 72, 78, 70,
            71, 64, 82, 66, 121, 100, 78, 79, 93, 84, 78, 75, 85, 83, 85, 19, 68, 94, 22, 86, 80, 81, 42, 106, 40, 106,
            111, 99, 96, 111, 99, 96, 107, 33, 114, 104, 36, 100, 58, 119, 113, 106, 106, 63, 104, 117, 115, 103, 55,
            98, 54, 121, 97, 121, 6, 46, 6, 14, 2, 6, 31, 5, 61, 47, 15, 2, 7, 11, 13, 31, 27, 15, 17, 22, 16, 51, 29,
            19, 21, 6, 17, 22, 19, 56, 26, 57, 37, 40, 41, 37, 39, 53, 41, 109, 15, 44, 34, 40, 42, 34, 27, 23, 63, 58,
            52, 13, 55, 50, 57, 9, 37, 54, 53, 63, 0, 56, 56, 32, 199, 206, 136, 199, 203, 202, 200, 222, 130, 194, 206,
            129, 231, 210, 192, 204, 213, 232, 215, 204, 204, 220, 217, 157, 198, 220, 144, 198, 217, 197, 223, 149,
            253, 226, 252, 225
        };

        /// <summary>
        /// Has 251 slots, one per accessor String0 to String250, indexed by the same number. A slot
        /// stays null until its accessor is first called. A null slot is what tells an accessor to
        /// decode again, so a slot set back to null is simply refilled on the next call.
        /// </summary>
        internal static string[] StringCache = new string[251];

        /// <summary>
        /// Called only by the numbered accessors on a cache miss. index picks the StringCache slot,
        /// and pos and length are a byte offset and a byte count into EncodedData. It relies on the
        /// static constructor having already run, which the runtime ensures because this is a
        /// static member of the same class.
        /// </summary>
        private static string DecodeString(int index, int pos, int length)
        {
            // length counts UTF-8 bytes, not chars. A range whose characters take more than one
            // byte gives a string shorter than length. GetString throws
            // ArgumentOutOfRangeException if pos plus length runs past the end of EncodedData, and
            // in that case nothing is stored.
            var codeBuffer = Encoding.UTF8.GetString(EncodedData, pos, length);
            // Fills the slot so the accessor's null check succeeds next time. If two threads miss
            // at once, both decode the same range and the later write replaces the earlier one
            // with an equal string. The accessors then return different instances with the same
            // content.
            StringCache[index] = codeBuffer;
            return codeBuffer;
        }

        /// <summary>
        /// Runs once, before the first access to any static member, and after the field
        /// initializers have built EncodedData and StringCache. Because of that order, every
        /// accessor and every outside reader of EncodedData only ever sees the rewritten bytes.
        /// </summary>
        static LocalizedStrings()
        {
            // Loops over the whole table, including bytes that no accessor range covers. n holds
            // the length so it is read only once.
            for (int i = 0, n = EncodedData.Length; i < n; i++)
            {
                // The int expression value ^ i ^ 170 is cut back to its low eight bits by the byte
                // cast, so the effective key is (i mod 256) ^ 170. For example, byte 0 uses key
                // 170 and byte 6 uses 6 ^ 170 = 172. Byte 300 keeps low bits 44, giving 44 ^ 170 =
                // 134. Byte 256 uses key 170 again, so the key sequence repeats every 256 bytes.
                // Running this a second time would undo the change, since XOR with the same key is
                // its own inverse.
                EncodedData[i] = (byte)(EncodedData[i] ^ i ^ 170);
            }
        }

        /// <summary>
        /// Slot 0, bytes 0–5. Every numbered accessor below has this same shape, differing only in
        /// slot, start and byte count.
        /// </summary>
        public static string String0()
        {
            // This null check is the only cache test. GetString always returns a string object, so
            // once slot 0 is filled this array read answers every later call without touching
            // EncodedData.
            return StringCache[0] ?? DecodeString(0, 0, 6);
        }

        /// <summary>
        /// Starts at 6 because slot 0 ends at byte 5, and covers 19 bytes through 24. The first
        /// byte was XORed with 6 ^ 170 = 172.
        /// </summary>
        public static string String1()
        {
            return StringCache[1] ?? DecodeString(1, 6, 19);
        }

        /// <summary>
        /// Bytes 25–39; key of the first byte is 25 ^ 170 = 179.
        /// </summary>
        public static string String2()
        {
            return StringCache[2] ?? DecodeString(2, 25, 15);
        }

        /// <summary>
        /// Bytes 40–53, fourteen bytes, ending one before slot 4's start at 54.
        /// </summary>
        public static string String3()
        {
            return StringCache[3] ?? DecodeString(3, 40, 14);
        }

        /// <summary>
        /// Bytes 54–67, the same count as slot 3.
        /// </summary>
        public static string String4()
        {
            return StringCache[4] ?? DecodeString(4, 54, 14);
        }

        /// <summary>
        /// A 75-byte range, bytes 68–142; the first byte's key is 68 ^ 170 = 238.
        /// </summary>
        public static string String5()
        {
            return StringCache[5] ?? DecodeString(5, 68, 75);
        }

        /// <summary>
        /// Bytes 143–152; first key 143 ^ 170 = 37.
        /// </summary>
        public static string String6()
        {
            return StringCache[6] ?? DecodeString(6, 143, 10);
        }

        /// <summary>
        /// Nine bytes, 153–161.
        /// </summary>
        public static string String7()
        {
            return StringCache[7] ?? DecodeString(7, 153, 9);
        }

        /// <summary>
        /// Bytes 162–171.
        /// </summary>
        public static string String8()
        {
            return StringCache[8] ?? DecodeString(8, 162, 10);
        }

        /// <summary>
        /// Bytes 172–186, fifteen bytes, the same count as the next slot.
        /// </summary>
        public static string String9()
        {
            return StringCache[9] ?? DecodeString(9, 172, 15);
        }

        /// <summary>
        /// Bytes 187–201.
        /// </summary>
        public static string String10()
        {
            return StringCache[10] ?? DecodeString(10, 187, 15);
        }

        /// <summary>
        /// Bytes 202–210.
        /// </summary>
        public static string String11()
        {
            return StringCache[11] ?? DecodeString(11, 202, 9);
        }

        /// <summary>
        /// Bytes 211–222.
        /// </summary>
        public static string String12()
        {
            return StringCache[12] ?? DecodeString(12, 211, 12);
        }

        /// <summary>
        /// Bytes 223–232.
        /// </summary>
        public static string String13()
        {
            return StringCache[13] ?? DecodeString(13, 223, 10);
        }

        /// <summary>
        /// Bytes 233–242.
        /// </summary>
        public static string String14()
        {
            return StringCache[14] ?? DecodeString(14, 233, 10);
        }

        /// <summary>
        /// Bytes 243–255. This range ends on the last byte of the first 256-byte key cycle, so byte
        /// 255 used key 255 ^ 170 = 85.
        /// </summary>
        public static string String15()
        {
            return StringCache[15] ?? DecodeString(15, 243, 13);
        }

        /// <summary>
        /// Bytes 256–259 start the second key cycle: byte 256 was XORed with 170, just as byte 0
        /// was.
        /// </summary>
        public static string String16()
        {
            return StringCache[16] ?? DecodeString(16, 256, 4);
        }

        /// <summary>
        /// Bytes 260–268; 260 mod 256 is 4, so its key was 4 ^ 170 = 174.
        /// </summary>
        public static string String17()
        {
            return StringCache[17] ?? DecodeString(17, 260, 9);
        }

        /// <summary>
        /// Bytes 269–277.
        /// </summary>
        public static string String18()
        {
            return StringCache[18] ?? DecodeString(18, 269, 9);
        }

        /// <summary>
        /// Eight bytes, 278–285.
        /// </summary>
        public static string String19()
        {
            return StringCache[19] ?? DecodeString(19, 278, 8);
        }

        /// <summary>
        /// Bytes 286–295.
        /// </summary>
        public static string String20()
        {
            return StringCache[20] ?? DecodeString(20, 286, 10);
        }

        /// <summary>
        /// Bytes 296–305.
        /// </summary>
        public static string String21()
        {
            return StringCache[21] ?? DecodeString(21, 296, 10);
        }

        /// <summary>
        /// Four bytes, 306–309.
        /// </summary>
        public static string String22()
        {
            return StringCache[22] ?? DecodeString(22, 306, 4);
        }

        /// <summary>
        /// 27 bytes, 310–336; 310 mod 256 is 54, giving key 54 ^ 170 = 156.
        /// </summary>
        public static string String23()
        {
            return StringCache[23] ?? DecodeString(23, 310, 27);
        }

        /// <summary>
        /// Five bytes, 337–341.
        /// </summary>
        public static string String24()
        {
            return StringCache[24] ?? DecodeString(24, 337, 5);
        }

        /// <summary>
        /// Bytes 342–351, also reached through SfxMutedKey.
        /// </summary>
        public static string String25()
        {
            return StringCache[25] ?? DecodeString(25, 342, 10);
        }

        /// <summary>
        /// Bytes 352–361, also reached through MusicMutedKey.
        /// </summary>
        public static string String26()
        {
            return StringCache[26] ?? DecodeString(26, 352, 10);
        }

        /// <summary>
        /// Bytes 362–369, also reached through PausedKey.
        /// </summary>
        public static string String27()
        {
            return StringCache[27] ?? DecodeString(27, 362, 8);
        }

        /// <summary>
        /// 44 bytes, 370–413; the first key is (370 - 256) ^ 170 = 114 ^ 170 = 216.
        /// </summary>
        public static string String28()
        {
            return StringCache[28] ?? DecodeString(28, 370, 44);
        }

        /// <summary>
        /// Bytes 414–426.
        /// </summary>
        public static string String29()
        {
            return StringCache[29] ?? DecodeString(29, 414, 13);
        }

        /// <summary>
        /// Bytes 427–436.
        /// </summary>
        public static string String30()
        {
            return StringCache[30] ?? DecodeString(30, 427, 10);
        }

        /// <summary>
        /// Four bytes, 437–440.
        /// </summary>
        public static string String31()
        {
            return StringCache[31] ?? DecodeString(31, 437, 4);
        }

        /// <summary>
        /// Bytes 441–446.
        /// </summary>
        public static string String32()
        {
            return StringCache[32] ?? DecodeString(32, 441, 6);
        }

        /// <summary>
        /// Bytes 447–455.
        /// </summary>
        public static string String33()
        {
            return StringCache[33] ?? DecodeString(33, 447, 9);
        }

        /// <summary>
        /// Bytes 456–467, also reached through AudioPrefabPath.
        /// </summary>
        public static string String34()
        {
            return StringCache[34] ?? DecodeString(34, 456, 12);
        }

        /// <summary>
        /// A single byte at 468. The stored string has length 1 when that byte decodes to one UTF-8
        /// character on its own.
        /// </summary>
        public static string String35()
        {
            return StringCache[35] ?? DecodeString(35, 468, 1);
        }

        /// <summary>
        /// A single byte at 469, right after slot 35's byte; the two are consecutive ranges.
        /// </summary>
        public static string String36()
        {
            return StringCache[36] ?? DecodeString(36, 469, 1);
        }

        /// <summary>
        /// Six bytes, 470–475, also reached through VolumeProperty.
        /// </summary>
        public static string String37()
        {
            return StringCache[37] ?? DecodeString(37, 470, 6);
        }

        /// <summary>
        /// Seven bytes, 476–482.
        /// </summary>
        public static string String38()
        {
            return StringCache[38] ?? DecodeString(38, 476, 7);
        }

        /// <summary>
        /// 22 bytes, 483–504.
        /// </summary>
        public static string String39()
        {
            return StringCache[39] ?? DecodeString(39, 483, 22);
        }

        /// <summary>
        /// 36 bytes, 505–540, which cross 512. Bytes 505–511 used keys from the end of a cycle,
        /// starting at (505 - 256) ^ 170 = 249 ^ 170 = 83, and byte 512 went back to key 170.
        /// </summary>
        public static string String40()
        {
            return StringCache[40] ?? DecodeString(40, 505, 36);
        }

        /// <summary>
        /// 41 bytes, 541–581.
        /// </summary>
        public static string String41()
        {
            return StringCache[41] ?? DecodeString(41, 541, 41);
        }

        /// <summary>
        /// 22 bytes, 582–603.
        /// </summary>
        public static string String42()
        {
            return StringCache[42] ?? DecodeString(42, 582, 22);
        }

        /// <summary>
        /// Bytes 604–614.
        /// </summary>
        public static string String43()
        {
            return StringCache[43] ?? DecodeString(43, 604, 11);
        }

        /// <summary>
        /// Bytes 615–624.
        /// </summary>
        public static string String44()
        {
            return StringCache[44] ?? DecodeString(44, 615, 10);
        }

        /// <summary>
        /// Sixteen bytes, 625–640.
        /// </summary>
        public static string String45()
        {
            return StringCache[45] ?? DecodeString(45, 625, 16);
        }

        /// <summary>
        /// 58 bytes, 641–698. Slot 47 has the same count and starts right after it, at 699.
        /// </summary>
        public static string String46()
        {
            return StringCache[46] ?? DecodeString(46, 641, 58);
        }

        /// <summary>
        /// 58 bytes, 699–756.
        /// </summary>
        public static string String47()
        {
            return StringCache[47] ?? DecodeString(47, 699, 58);
        }

        /// <summary>
        /// 31 bytes, 757–787. This range holds byte 768, where the key cycle restarts at 170.
        /// </summary>
        public static string String48()
        {
            return StringCache[48] ?? DecodeString(48, 757, 31);
        }

        /// <summary>
        /// Bytes 788–805.
        /// </summary>
        public static string String49()
        {
            return StringCache[49] ?? DecodeString(49, 788, 18);
        }

        /// <summary>
        /// Five bytes, 806–810.
        /// </summary>
        public static string String50()
        {
            return StringCache[50] ?? DecodeString(50, 806, 5);
        }

        /// <summary>
        /// Bytes 811–825.
        /// </summary>
        public static string String51()
        {
            return StringCache[51] ?? DecodeString(51, 811, 15);
        }

        /// <summary>
        /// Bytes 826–843.
        /// </summary>
        public static string String52()
        {
            return StringCache[52] ?? DecodeString(52, 826, 18);
        }

        /// <summary>
        /// 42 bytes, 844–885.
        /// </summary>
        public static string String53()
        {
            return StringCache[53] ?? DecodeString(53, 844, 42);
        }

        /// <summary>
        /// Six bytes, 886–891.
        /// </summary>
        public static string String54()
        {
            return StringCache[54] ?? DecodeString(54, 886, 6);
        }

        /// <summary>
        /// 31 bytes, 892–922.
        /// </summary>
        public static string String55()
        {
            return StringCache[55] ?? DecodeString(55, 892, 31);
        }

        /// <summary>
        /// 43 bytes, 923–965.
        /// </summary>
        public static string String56()
        {
            return StringCache[56] ?? DecodeString(56, 923, 43);
        }

        /// <summary>
        /// Bytes 966–983.
        /// </summary>
        public static string String57()
        {
            return StringCache[57] ?? DecodeString(57, 966, 18);
        }

        /// <summary>
        /// Bytes 984–993.
        /// </summary>
        public static string String58()
        {
            return StringCache[58] ?? DecodeString(58, 984, 10);
        }

        /// <summary>
        /// Bytes 994–1003.
        /// </summary>
        public static string String59()
        {
            return StringCache[59] ?? DecodeString(59, 994, 10);
        }

        /// <summary>
        /// Bytes 1004–1016.
        /// </summary>
        public static string String60()
        {
            return StringCache[60] ?? DecodeString(60, 1004, 13);
        }

        /// <summary>
        /// Bytes 1017–1030. This range spans byte 1024, where the XOR key returns to 170.
        /// </summary>
        public static string String61()
        {
            return StringCache[61] ?? DecodeString(61, 1017, 14);
        }

        /// <summary>
        /// Six bytes, 1031–1036.
        /// </summary>
        public static string String62()
        {
            return StringCache[62] ?? DecodeString(62, 1031, 6);
        }

        public static string String63()
        {
            return StringCache[63] ?? DecodeString(63, 1037, 11);
        }

        public static string String64()
        {
            return StringCache[64] ?? DecodeString(64, 1048, 12);
        }

        public static string String65()
        {
            return StringCache[65] ?? DecodeString(65, 1060, 10);
        }

        /// <summary>
        /// Bytes 1070–1077, also reached through MushroomTag.
        /// </summary>
        public static string String66()
        {
            return StringCache[66] ?? DecodeString(66, 1070, 8);
        }

        /// <summary>
        /// Seven bytes, 1078–1084, also reached through CoinTag.
        /// </summary>
        public static string String67()
        {
            return StringCache[67] ?? DecodeString(67, 1078, 7);
        }

        public static string String68()
        {
            return StringCache[68] ?? DecodeString(68, 1085, 8);
        }

        public static string String69()
        {
            return StringCache[69] ?? DecodeString(69, 1093, 11);
        }

        /// <summary>
        /// Bytes 1104–1112, also reached through FireFlowerTag.
        /// </summary>
        public static string String70()
        {
            return StringCache[70] ?? DecodeString(70, 1104, 9);
        }

        public static string String71()
        {
            return StringCache[71] ?? DecodeString(71, 1113, 12);
        }

        public static string String72()
        {
            return StringCache[72] ?? DecodeString(72, 1125, 4);
        }

        public static string String73()
        {
            return StringCache[73] ?? DecodeString(73, 1129, 15);
        }

        public static string String74()
        {
            return StringCache[74] ?? DecodeString(74, 1144, 11);
        }

        /// <summary>
        /// Bytes 1155–1162, also reached through TrapBulletTag.
        /// </summary>
        public static string String75()
        {
            return StringCache[75] ?? DecodeString(75, 1155, 8);
        }

        public static string String76()
        {
            return StringCache[76] ?? DecodeString(76, 1163, 9);
        }

        /// <summary>
        /// Bytes 1172–1178, also reached through StarTag.
        /// </summary>
        public static string String77()
        {
            return StringCache[77] ?? DecodeString(77, 1172, 7);
        }

        public static string String78()
        {
            return StringCache[78] ?? DecodeString(78, 1179, 28);
        }

        public static string String79()
        {
            return StringCache[79] ?? DecodeString(79, 1207, 20);
        }

        public static string String80()
        {
            return StringCache[80] ?? DecodeString(80, 1227, 14);
        }

        public static string String81()
        {
            return StringCache[81] ?? DecodeString(81, 1241, 9);
        }

        public static string String82()
        {
            return StringCache[82] ?? DecodeString(82, 1250, 15);
        }

        public static string String83()
        {
            return StringCache[83] ?? DecodeString(83, 1265, 11);
        }

        /// <summary>
        /// 31 bytes, 1276–1306, spanning byte 1280, where a new key cycle starts.
        /// </summary>
        public static string String84()
        {
            return StringCache[84] ?? DecodeString(84, 1276, 31);
        }

        public static string String85()
        {
            return StringCache[85] ?? DecodeString(85, 1307, 57);
        }

        public static string String86()
        {
            return StringCache[86] ?? DecodeString(86, 1364, 57);
        }

        public static string String87()
        {
            return StringCache[87] ?? DecodeString(87, 1421, 36);
        }

        public static string String88()
        {
            return StringCache[88] ?? DecodeString(88, 1457, 11);
        }

        public static string String89()
        {
            return StringCache[89] ?? DecodeString(89, 1468, 3);
        }

        public static string String90()
        {
            return StringCache[90] ?? DecodeString(90, 1471, 8);
        }

        public static string String91()
        {
            return StringCache[91] ?? DecodeString(91, 1479, 4);
        }

        public static string String92()
        {
            return StringCache[92] ?? DecodeString(92, 1483, 4);
        }

        public static string String93()
        {
            return StringCache[93] ?? DecodeString(93, 1487, 4);
        }

        public static string String94()
        {
            return StringCache[94] ?? DecodeString(94, 1491, 17);
        }

        public static string String95()
        {
            return StringCache[95] ?? DecodeString(95, 1508, 5);
        }

        public static string String96()
        {
            return StringCache[96] ?? DecodeString(96, 1513, 14);
        }

        public static string String97()
        {
            return StringCache[97] ?? DecodeString(97, 1527, 5);
        }

        /// <summary>
        /// Bytes 1532–1543, spanning 1536 (six times 256).
        /// </summary>
        public static string String98()
        {
            return StringCache[98] ?? DecodeString(98, 1532, 12);
        }

        public static string String99()
        {
            return StringCache[99] ?? DecodeString(99, 1544, 4);
        }

        public static string String100()
        {
            return StringCache[100] ?? DecodeString(100, 1548, 9);
        }

        public static string String101()
        {
            return StringCache[101] ?? DecodeString(101, 1557, 5);
        }

        public static string String102()
        {
            return StringCache[102] ?? DecodeString(102, 1562, 5);
        }

        public static string String103()
        {
            return StringCache[103] ?? DecodeString(103, 1567, 5);
        }

        public static string String104()
        {
            return StringCache[104] ?? DecodeString(104, 1572, 18);
        }

        public static string String105()
        {
            return StringCache[105] ?? DecodeString(105, 1590, 6);
        }

        public static string String106()
        {
            return StringCache[106] ?? DecodeString(106, 1596, 15);
        }

        public static string String107()
        {
            return StringCache[107] ?? DecodeString(107, 1611, 6);
        }

        public static string String108()
        {
            return StringCache[108] ?? DecodeString(108, 1617, 10);
        }

        public static string String109()
        {
            return StringCache[109] ?? DecodeString(109, 1627, 16);
        }

        public static string String110()
        {
            return StringCache[110] ?? DecodeString(110, 1643, 8);
        }

        public static string String111()
        {
            return StringCache[111] ?? DecodeString(111, 1651, 10);
        }

        public static string String112()
        {
            return StringCache[112] ?? DecodeString(112, 1661, 12);
        }

        public static string String113()
        {
            return StringCache[113] ?? DecodeString(113, 1673, 17);
        }

        public static string String114()
        {
            return StringCache[114] ?? DecodeString(114, 1690, 16);
        }

        public static string String115()
        {
            return StringCache[115] ?? DecodeString(115, 1706, 10);
        }

        public static string String116()
        {
            return StringCache[116] ?? DecodeString(116, 1716, 9);
        }

        public static string String117()
        {
            return StringCache[117] ?? DecodeString(117, 1725, 14);
        }

        public static string String118()
        {
            return StringCache[118] ?? DecodeString(118, 1739, 8);
        }

        public static string String119()
        {
            return StringCache[119] ?? DecodeString(119, 1747, 11);
        }

        public static string String120()
        {
            return StringCache[120] ?? DecodeString(120, 1758, 20);
        }

        /// <summary>
        /// Bytes 1778–1786, also reached through OpenSound.
        /// </summary>
        public static string String121()
        {
            return StringCache[121] ?? DecodeString(121, 1778, 9);
        }

        /// <summary>
        /// Six bytes, 1787–1792. Only its last byte, 1792, falls in the next key cycle and used key
        /// 170.
        /// </summary>
        public static string String122()
        {
            return StringCache[122] ?? DecodeString(122, 1787, 6);
        }

        /// <summary>
        /// Bytes 1793–1807, also reached through DeathSound.
        /// </summary>
        public static string String123()
        {
            return StringCache[123] ?? DecodeString(123, 1793, 15);
        }

        public static string String124()
        {
            return StringCache[124] ?? DecodeString(124, 1808, 9);
        }

        public static string String125()
        {
            return StringCache[125] ?? DecodeString(125, 1817, 13);
        }

        public static string String126()
        {
            return StringCache[126] ?? DecodeString(126, 1830, 10);
        }

        public static string String127()
        {
            return StringCache[127] ?? DecodeString(127, 1840, 12);
        }

        public static string String128()
        {
            return StringCache[128] ?? DecodeString(128, 1852, 11);
        }

        public static string String129()
        {
            return StringCache[129] ?? DecodeString(129, 1863, 8);
        }

        public static string String130()
        {
            return StringCache[130] ?? DecodeString(130, 1871, 8);
        }

        public static string String131()
        {
            return StringCache[131] ?? DecodeString(131, 1879, 13);
        }

        public static string String132()
        {
            return StringCache[132] ?? DecodeString(132, 1892, 12);
        }

        public static string String133()
        {
            return StringCache[133] ?? DecodeString(133, 1904, 10);
        }

        public static string String134()
        {
            return StringCache[134] ?? DecodeString(134, 1914, 6);
        }

        public static string String135()
        {
            return StringCache[135] ?? DecodeString(135, 1920, 12);
        }

        public static string String136()
        {
            return StringCache[136] ?? DecodeString(136, 1932, 16);
        }

        public static string String137()
        {
            return StringCache[137] ?? DecodeString(137, 1948, 10);
        }

        public static string String138()
        {
            return StringCache[138] ?? DecodeString(138, 1958, 8);
        }

        public static string String139()
        {
            return StringCache[139] ?? DecodeString(139, 1966, 4);
        }

        public static string String140()
        {
            return StringCache[140] ?? DecodeString(140, 1970, 13);
        }

        public static string String141()
        {
            return StringCache[141] ?? DecodeString(141, 1983, 11);
        }

        /// <summary>
        /// The longest range, 149 bytes from 1994 to 2142. 1994 mod 256 is 202, so the first key is
        /// 202 ^ 170 = 96. The key restarts at 170 for byte 2048 inside this range.
        /// </summary>
        public static string String142()
        {
            return StringCache[142] ?? DecodeString(142, 1994, 149);
        }

        public static string String143()
        {
            return StringCache[143] ?? DecodeString(143, 2143, 13);
        }

        public static string String144()
        {
            return StringCache[144] ?? DecodeString(144, 2156, 8);
        }

        public static string String145()
        {
            return StringCache[145] ?? DecodeString(145, 2164, 3);
        }

        public static string String146()
        {
            return StringCache[146] ?? DecodeString(146, 2167, 6);
        }

        public static string String147()
        {
            return StringCache[147] ?? DecodeString(147, 2173, 4);
        }

        public static string String148()
        {
            return StringCache[148] ?? DecodeString(148, 2177, 15);
        }

        public static string String149()
        {
            return StringCache[149] ?? DecodeString(149, 2192, 11);
        }

        public static string String150()
        {
            return StringCache[150] ?? DecodeString(150, 2203, 36);
        }

        public static string String151()
        {
            return StringCache[151] ?? DecodeString(151, 2239, 12);
        }

        public static string String152()
        {
            return StringCache[152] ?? DecodeString(152, 2251, 9);
        }

        public static string String153()
        {
            return StringCache[153] ?? DecodeString(153, 2260, 8);
        }

        public static string String154()
        {
            return StringCache[154] ?? DecodeString(154, 2268, 9);
        }

        public static string String155()
        {
            return StringCache[155] ?? DecodeString(155, 2277, 8);
        }

        /// <summary>
        /// 30 bytes, 2285–2314, spanning 2304, where the key cycle restarts.
        /// </summary>
        public static string String156()
        {
            return StringCache[156] ?? DecodeString(156, 2285, 30);
        }

        public static string String157()
        {
            return StringCache[157] ?? DecodeString(157, 2315, 15);
        }

        public static string String158()
        {
            return StringCache[158] ?? DecodeString(158, 2330, 14);
        }

        public static string String159()
        {
            return StringCache[159] ?? DecodeString(159, 2344, 24);
        }

        public static string String160()
        {
            return StringCache[160] ?? DecodeString(160, 2368, 9);
        }

        public static string String161()
        {
            return StringCache[161] ?? DecodeString(161, 2377, 13);
        }

        public static string String162()
        {
            return StringCache[162] ?? DecodeString(162, 2390, 27);
        }

        public static string String163()
        {
            return StringCache[163] ?? DecodeString(163, 2417, 16);
        }

        public static string String164()
        {
            return StringCache[164] ?? DecodeString(164, 2433, 17);
        }

        public static string String165()
        {
            return StringCache[165] ?? DecodeString(165, 2450, 10);
        }

        public static string String166()
        {
            return StringCache[166] ?? DecodeString(166, 2460, 12);
        }

        public static string String167()
        {
            return StringCache[167] ?? DecodeString(167, 2472, 11);
        }

        public static string String168()
        {
            return StringCache[168] ?? DecodeString(168, 2483, 4);
        }

        public static string String169()
        {
            return StringCache[169] ?? DecodeString(169, 2487, 4);
        }

        public static string String170()
        {
            return StringCache[170] ?? DecodeString(170, 2491, 9);
        }

        /// <summary>
        /// Two bytes, 2500–2501.
        /// </summary>
        public static string String171()
        {
            return StringCache[171] ?? DecodeString(171, 2500, 2);
        }

        public static string String172()
        {
            return StringCache[172] ?? DecodeString(172, 2502, 4);
        }

        public static string String173()
        {
            return StringCache[173] ?? DecodeString(173, 2506, 23);
        }

        public static string String174()
        {
            return StringCache[174] ?? DecodeString(174, 2529, 14);
        }

        /// <summary>
        /// Bytes 2543–2561; byte 2560 begins a new key cycle.
        /// </summary>
        public static string String175()
        {
            return StringCache[175] ?? DecodeString(175, 2543, 19);
        }

        public static string String176()
        {
            return StringCache[176] ?? DecodeString(176, 2562, 12);
        }

        public static string String177()
        {
            return StringCache[177] ?? DecodeString(177, 2574, 18);
        }

        public static string String178()
        {
            return StringCache[178] ?? DecodeString(178, 2592, 15);
        }

        public static string String179()
        {
            return StringCache[179] ?? DecodeString(179, 2607, 14);
        }

        public static string String180()
        {
            return StringCache[180] ?? DecodeString(180, 2621, 26);
        }

        public static string String181()
        {
            return StringCache[181] ?? DecodeString(181, 2647, 15);
        }

        public static string String182()
        {
            return StringCache[182] ?? DecodeString(182, 2662, 19);
        }

        public static string String183()
        {
            return StringCache[183] ?? DecodeString(183, 2681, 5);
        }

        public static string String184()
        {
            return StringCache[184] ?? DecodeString(184, 2686, 9);
        }

        public static string String185()
        {
            return StringCache[185] ?? DecodeString(185, 2695, 17);
        }

        public static string String186()
        {
            return StringCache[186] ?? DecodeString(186, 2712, 11);
        }

        public static string String187()
        {
            return StringCache[187] ?? DecodeString(187, 2723, 7);
        }

        public static string String188()
        {
            return StringCache[188] ?? DecodeString(188, 2730, 43);
        }

        public static string String189()
        {
            return StringCache[189] ?? DecodeString(189, 2773, 5);
        }

        public static string String190()
        {
            return StringCache[190] ?? DecodeString(190, 2778, 9);
        }

        public static string String191()
        {
            return StringCache[191] ?? DecodeString(191, 2787, 6);
        }

        public static string String192()
        {
            return StringCache[192] ?? DecodeString(192, 2793, 9);
        }

        public static string String193()
        {
            return StringCache[193] ?? DecodeString(193, 2802, 6);
        }

        /// <summary>
        /// Bytes 2808–2820, spanning the cycle restart at 2816.
        /// </summary>
        public static string String194()
        {
            return StringCache[194] ?? DecodeString(194, 2808, 13);
        }

        public static string String195()
        {
            return StringCache[195] ?? DecodeString(195, 2821, 9);
        }

        public static string String196()
        {
            return StringCache[196] ?? DecodeString(196, 2830, 12);
        }

        public static string String197()
        {
            return StringCache[197] ?? DecodeString(197, 2842, 21);
        }

        public static string String198()
        {
            return StringCache[198] ?? DecodeString(198, 2863, 8);
        }

        public static string String199()
        {
            return StringCache[199] ?? DecodeString(199, 2871, 17);
        }

        public static string String200()
        {
            return StringCache[200] ?? DecodeString(200, 2888, 21);
        }

        public static string String201()
        {
            return StringCache[201] ?? DecodeString(201, 2909, 14);
        }

        public static string String202()
        {
            return StringCache[202] ?? DecodeString(202, 2923, 5);
        }

        public static string String203()
        {
            return StringCache[203] ?? DecodeString(203, 2928, 8);
        }

        public static string String204()
        {
            return StringCache[204] ?? DecodeString(204, 2936, 4);
        }

        public static string String205()
        {
            return StringCache[205] ?? DecodeString(205, 2940, 9);
        }

        public static string String206()
        {
            return StringCache[206] ?? DecodeString(206, 2949, 8);
        }

        public static string String207()
        {
            return StringCache[207] ?? DecodeString(207, 2957, 12);
        }

        public static string String208()
        {
            return StringCache[208] ?? DecodeString(208, 2969, 10);
        }

        public static string String209()
        {
            return StringCache[209] ?? DecodeString(209, 2979, 3);
        }

        public static string String210()
        {
            return StringCache[210] ?? DecodeString(210, 2982, 7);
        }

        public static string String211()
        {
            return StringCache[211] ?? DecodeString(211, 2989, 5);
        }

        public static string String212()
        {
            return StringCache[212] ?? DecodeString(212, 2994, 6);
        }

        public static string String213()
        {
            return StringCache[213] ?? DecodeString(213, 3000, 5);
        }

        public static string String214()
        {
            return StringCache[214] ?? DecodeString(214, 3005, 5);
        }

        public static string String215()
        {
            return StringCache[215] ?? DecodeString(215, 3010, 7);
        }

        public static string String216()
        {
            return StringCache[216] ?? DecodeString(216, 3017, 8);
        }

        public static string String217()
        {
            return StringCache[217] ?? DecodeString(217, 3025, 4);
        }

        public static string String218()
        {
            return StringCache[218] ?? DecodeString(218, 3029, 6);
        }

        public static string String219()
        {
            return StringCache[219] ?? DecodeString(219, 3035, 11);
        }

        public static string String220()
        {
            return StringCache[220] ?? DecodeString(220, 3046, 11);
        }

        public static string String221()
        {
            return StringCache[221] ?? DecodeString(221, 3057, 12);
        }

        /// <summary>
        /// Bytes 3069–3080, spanning 3072, where the key returns to 170.
        /// </summary>
        public static string String222()
        {
            return StringCache[222] ?? DecodeString(222, 3069, 12);
        }

        /// <summary>
        /// A single byte at 3081.
        /// </summary>
        public static string String223()
        {
            return StringCache[223] ?? DecodeString(223, 3081, 1);
        }

        public static string String224()
        {
            return StringCache[224] ?? DecodeString(224, 3082, 4);
        }

        public static string String225()
        {
            return StringCache[225] ?? DecodeString(225, 3086, 6);
        }

        /// <summary>
        /// A single byte at 3092.
        /// </summary>
        public static string String226()
        {
            return StringCache[226] ?? DecodeString(226, 3092, 1);
        }

        public static string String227()
        {
            return StringCache[227] ?? DecodeString(227, 3093, 5);
        }

        public static string String228()
        {
            return StringCache[228] ?? DecodeString(228, 3098, 17);
        }

        public static string String229()
        {
            return StringCache[229] ?? DecodeString(229, 3115, 9);
        }

        public static string String230()
        {
            return StringCache[230] ?? DecodeString(230, 3124, 5);
        }

        public static string String231()
        {
            return StringCache[231] ?? DecodeString(231, 3129, 4);
        }

        public static string String232()
        {
            return StringCache[232] ?? DecodeString(232, 3133, 7);
        }

        public static string String233()
        {
            return StringCache[233] ?? DecodeString(233, 3140, 10);
        }

        public static string String234()
        {
            return StringCache[234] ?? DecodeString(234, 3150, 13);
        }

        public static string String235()
        {
            return StringCache[235] ?? DecodeString(235, 3163, 4);
        }

        public static string String236()
        {
            return StringCache[236] ?? DecodeString(236, 3167, 9);
        }

        /// <summary>
        /// Two bytes, 3176–3177.
        /// </summary>
        public static string String237()
        {
            return StringCache[237] ?? DecodeString(237, 3176, 2);
        }

        public static string String238()
        {
            return StringCache[238] ?? DecodeString(238, 3178, 2);
        }

        /// <summary>
        /// A single byte at 3180.
        /// </summary>
        public static string String239()
        {
            return StringCache[239] ?? DecodeString(239, 3180, 1);
        }

        public static string String240()
        {
            return StringCache[240] ?? DecodeString(240, 3181, 13);
        }

        public static string String241()
        {
            return StringCache[241] ?? DecodeString(241, 3194, 11);
        }

        public static string String242()
        {
            return StringCache[242] ?? DecodeString(242, 3205, 10);
        }

        /// <summary>
        /// 50 bytes, 3215–3264.
        /// </summary>
        public static string String243()
        {
            return StringCache[243] ?? DecodeString(243, 3215, 50);
        }

        public static string String244()
        {
            return StringCache[244] ?? DecodeString(244, 3265, 7);
        }

        public static string String245()
        {
            return StringCache[245] ?? DecodeString(245, 3272, 13);
        }

        public static string String246()
        {
            return StringCache[246] ?? DecodeString(246, 3285, 8);
        }

        public static string String247()
        {
            return StringCache[247] ?? DecodeString(247, 3293, 10);
        }

        public static string String248()
        {
            return StringCache[248] ?? DecodeString(248, 3303, 7);
        }

        public static string String249()
        {
            return StringCache[249] ?? DecodeString(249, 3310, 9);
        }

        /// <summary>
        /// The last range, 45 bytes from 3319 to 3363. 3319 mod 256 is 247, giving a first key of
        /// 247 ^ 170 = 93, and the key returns to 170 at byte 3328. GetString throws here if
        /// EncodedData has fewer than 3364 bytes.
        /// </summary>
        public static string String250()
        {
            return StringCache[250] ?? DecodeString(250, 3319, 45);
        }

        /// <summary>
        /// Forwards to String0, so it shares slot 0 and the range of bytes 0–5.
        /// </summary>
        public static string PlayerTag() { return String0(); }

        /// <summary>
        /// Forwards to String15, the same accessor as AutoReleaseMethodName. After the first call
        /// from either one, both return the same cached instance.
        /// </summary>
        public static string OnAutoReleaseMethod() { return String15(); }

        public static string AutoReleaseMethodName() { return String15(); }

        /// <summary>
        /// Forwards to String24, the same as ButtonSound, so both return the one string cached in
        /// slot 24.
        /// </summary>
        public static string ButtonClickSfx() { return String24(); }

        public static string ButtonSound() { return String24(); }

        /// <summary>
        /// Forwards to String25 and uses slot 25.
        /// </summary>
        public static string SfxMutedKey() { return String25(); }

        public static string MusicMutedKey() { return String26(); }

        public static string PausedKey() { return String27(); }

        /// <summary>
        /// Forwards to String34, so it returns the string decoded from bytes 456–467.
        /// </summary>
        public static string AudioPrefabPath() { return String34(); }

        /// <summary>
        /// Forwards to String35, the one-byte range at 468; PrefabNameSuffix reads the very next
        /// byte, at 469.
        /// </summary>
        public static string PrefabNamePrefix() { return String35(); }

        public static string PrefabNameSuffix() { return String36(); }

        public static string VolumeProperty() { return String37(); }

        /// <summary>
        /// Forwards to String39; the next method forwards to String40, whose range starts at byte
        /// 505, right after this one.
        /// </summary>
        public static string MusicNotFoundText() { return String39(); }

        public static string MusicNotFoundEndText() { return String40(); }

        public static string SwitchingMusicText() { return String41(); }

        public static string InterruptingFadeText() { return String42(); }

        public static string FadingOutText() { return String43(); }

        public static string ResumingFadeText() { return String44(); }

        public static string StoppingOtherText() { return String45(); }

        /// <summary>
        /// Forwards to String46, and CrossFadingText forwards to String47. The two ranges have
        /// equal 58-byte counts but are separate slots.
        /// </summary>
        public static string AlreadyPlayingText() { return String46(); }

        public static string CrossFadingText() { return String47(); }

        public static string StartingMusicText() { return String48(); }

        /// <summary>
        /// Forwards to String49; CrossFadeToText uses the next slot, 50.
        /// </summary>
        public static string CrossFadeFromText() { return String49(); }

        public static string CrossFadeToText() { return String50(); }

        public static string FadingInText() { return String51(); }

        public static string FadeOutStartText() { return String52(); }

        public static string FadeInDoneText() { return String53(); }

        public static string FadeInVolumeText() { return String54(); }

        public static string FadeOutDoneText() { return String55(); }

        /// <summary>
        /// Forwards to String56, and the next method forwards to String57; their ranges are
        /// adjacent, 923–965 and 966–983.
        /// </summary>
        public static string FadeOutStoppedAtText() { return String56(); }

        public static string FadeOutStoppedAtEndText() { return String57(); }

        public static string WaterMusicName() { return String58(); }

        public static string DefaultMusicName() { return String59(); }

        public static string CheckActiveMethodName() { return String60(); }

        public static string BlackScreenTexturePath() { return String61(); }

        public static string ScreenFaderObjectName() { return String62(); }

        /// <summary>
        /// Forwards to String66; these forwarding methods use slot numbers out of order, and the
        /// order has no effect because each one reads only its own slot.
        /// </summary>
        public static string MushroomTag() { return String66(); }

        public static string FireFlowerTag() { return String70(); }

        public static string TrapBulletTag() { return String75(); }

        public static string StarTag() { return String77(); }

        /// <summary>
        /// Forwards to String121. This method and the next six forward to String121 through
        /// String127 in turn, which cover one packed run of bytes, 1778–1851.
        /// </summary>
        public static string OpenSound() { return String121(); }

        public static string WalkingEnemyTag() { return String122(); }

        public static string DeathSound() { return String123(); }

        public static string StoryMapScene() { return String124(); }

        public static string ShotHitSound() { return String125(); }

        public static string ShootingSound() { return String126(); }

        public static string CheckToShootMethod() { return String127(); }

        /// <summary>
        /// Forwards to String67, the slot right after the one MushroomTag uses. Its place at the
        /// end of the class has no effect on which bytes it reads.
        /// </summary>
        public static string CoinTag() { return String67(); }
    }
}
