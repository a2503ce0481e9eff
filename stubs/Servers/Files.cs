// Stand-in support: the files outside services hand out. Pictures (the Taobao image CDN
// img.alicdn.com and the QQ group picture host gchat.qpic.cn) are JPEG images drawn here from a
// seed; the Alimama report downloads (.xls, sheet Page1) are written here with NPOI.
using NPOI.HSSF.UserModel;
using SkiaSharp;

static class Files
{
    public static readonly System.Collections.Concurrent.ConcurrentDictionary<string, byte[]> Pics = new();   // kept group pictures

    // Any .jpg path on any image host: a kept group picture by name, else one drawn from the file name.
    public static Task Picture(HttpContext c)
    {
        var name = Path.GetFileNameWithoutExtension(c.Request.Path.Value);
        return c.Bytes(Pics.TryGetValue(name, out var b) ? b : Jpeg(name), "image/jpeg");
    }

    // A 240x240 JPEG whose colours and pattern follow from the seed (item id or picture name).
    public static byte[] Jpeg(string seed)
    {
        long h = Cat.Num(seed);
        using var bmp = new SKBitmap(240, 240);
        using (var cv = new SKCanvas(bmp))
        {
            cv.Clear(SKColor.FromHsv(h % 360, 45, 95));
            using var p = new SKPaint { IsAntialias = true, Color = SKColors.White.WithAlpha(210) };
            cv.DrawCircle(120, 105, 40 + h % 50, p);
            p.Color = SKColor.FromHsv((h + 180) % 360, 80, 60);
            var digits = new string(seed.Where(char.IsLetterOrDigit).ToArray());
            for (int i = 0; i < digits.Length && i < 12; i++)   // one bar per character of the seed
                cv.DrawRect(12 + i * 18, 230 - digits[i] % 10 * 6 - 10, 14, digits[i] % 10 * 6 + 10, p);
        }
        using var img = SKImage.FromBitmap(bmp);
        return img.Encode(SKEncodedImageFormat.Jpeg, 85).ToArray();
    }

    // An .xls workbook with one sheet named Page1: the header row, then the rows (all text cells).
    public static byte[] Xls(string[] head, IEnumerable<string[]> rows)
    {
        var wb = new HSSFWorkbook();
        var sh = wb.CreateSheet("Page1");
        int r = 0;
        foreach (var line in rows.Prepend(head))
        {
            var row = sh.CreateRow(r++);
            for (int i = 0; i < line.Length; i++) row.CreateCell(i).SetCellValue(line[i]);
        }
        using var ms = new MemoryStream();
        wb.Write(ms);
        return ms.ToArray();
    }
}
