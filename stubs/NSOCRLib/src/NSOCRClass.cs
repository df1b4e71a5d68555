// Stands in for the NSOCR engine's COM interop assembly (Interop.NSOCRLib): the interface type
// NSOCRClass and the creatable class NSOCRClassClass, with handle-based calls for configuration,
// OCR, image, block and scanner objects.
namespace NSOCRLib
{
    /// <summary>
    /// The engine's calls. Every object is addressed by an int handle; a return value of
    /// 0x70000000 or above is an error code.
    /// </summary>
    public interface NSOCRClass
    {
        int Engine_GetVersion(out string version);
        int Engine_Initialize();
        int Engine_Uninitialize();

        int Cfg_Create(out int cfg);
        int Cfg_LoadOptions(int cfg, string fileName);
        int Cfg_SetOption(int cfg, int blockType, string optionPath, string optionValue);
        int Cfg_Destroy(int cfg);

        int Ocr_Create(int cfg, out int ocr);
        int Ocr_Destroy(int ocr);

        int Img_Create(int ocr, out int img);
        int Img_Destroy(int img);
        int Img_LoadFromMemory(int img, ref System.Array data, int dataSize);
        int Img_GetSize(int img, out int width, out int height);
        int Img_AddBlock(int img, int xpos, int ypos, int width, int height, out int blk);
        int Img_OCR(int img, int firstStep, int lastStep, int flags);
        int Img_GetImgText(int img, out string text, int flags);
        int Img_GetBlockCnt(int img);
        int Img_GetBlock(int img, int blockIndex, out int blk);

        int Blk_GetLineCnt(int blk);
        int Blk_GetWordCnt(int blk, int lineIndex);
        int Blk_GetWordText(int blk, int lineIndex, int wordIndex, out string text);
        int Blk_GetTextRect(int blk, int lineIndex, int wordIndex, out int x, out int y, out int width, out int height);
        int Blk_GetWordQual(int blk, int lineIndex, int wordIndex);

        int Scan_Create(int cfg, out int scan);
        int Scan_Enumerate(int scan, out string scannerNames, int flags);
        int Scan_ScanToFile(int scan, string fileName, int scannerIndex, int flags);
    }
}
