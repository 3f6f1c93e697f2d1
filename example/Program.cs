using System;
using System.Drawing.Imaging;
using Lorrotor;

// Creates an image on a background colour, draws an ellipse on it, saves it with SaveToFile (the engine names the file)
// and as example.png through SaveToImage, and prints what the library reports about it.
using (LorrotorImaging image = new LorrotorImaging())
{
    image.Create(320, 200, false, 0x3366CC, 100, LorrotorImagingFormat.LorrotorImagingFormatPNG);
    image.DrawEllipse(60, 40, 200, 120, 0xFFCC00, 100, 0x000000, 100, LorrotorImagingPen.LorrotorImagingPenSolid, 4);
    image.SaveToFile();
    using (System.Drawing.Image picture = image.SaveToImage())
        picture.Save("example.png", ImageFormat.Png);
    Console.WriteLine($"Width: {image.Width}");
    Console.WriteLine($"Height: {image.Height}");
    Console.WriteLine($"Format: {image.Format}");
    Console.WriteLine($"MIME: {image.MIME}");
    Console.WriteLine($"FilePath: {image.FilePath}");
}
