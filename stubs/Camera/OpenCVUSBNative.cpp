// Stand-in for norraRia.easyMarker.OpenCVUSBNative, the USB camera library that OpenCVUSBCameraInterface's
// OpenCVUSBCameraInterface P/Invokes (Cdecl, 1 = success). There is no camera here: camera 0
// serves the image file named by the environment variable SELMEREX_CAMERA_IMAGE, decoded with
// OpenCV, as its every frame (at the file's own size, 24-bit BGR). With the variable unset or
// the file unreadable no camera is found: InitCameraCapture returns 0.
#include <opencv2/core.hpp>
#include <opencv2/imgcodecs.hpp>
#include <cstdlib>

struct RawImageInfo
{
    int width;
    int height;
    int stride;
    int channels;
    unsigned char* data;
};

static cv::Mat myImage;
static cv::Mat myFrame;

extern "C" int ReleaseCameraCapture()
{
    myImage.release();
    myFrame.release();
    return 1;
}

extern "C" int InitCameraCapture(int width, int height, int cameraIndex)
{
    ReleaseCameraCapture();
    const char* path = std::getenv("SELMEREX_CAMERA_IMAGE");
    if (cameraIndex != 0 || path == nullptr || *path == 0)
        return 0;
    try
    {
        myImage = cv::imread(path, cv::IMREAD_COLOR);
    }
    catch (...)
    {
        myImage.release();
    }
    return myImage.empty() ? 0 : 1;
}

// OperationStatus: -1 error (no capture), 1 a new frame is there.
extern "C" int UpdateCurrentCameraImage()
{
    if (myImage.empty())
        return -1;
    myImage.copyTo(myFrame);
    return 1;
}

extern "C" int GetCurrentCameraImage(RawImageInfo* imgInfo)
{
    if (myFrame.empty() || imgInfo == nullptr)
        return 0;
    imgInfo->width = myFrame.cols;
    imgInfo->height = myFrame.rows;
    imgInfo->stride = (int)myFrame.step;
    imgInfo->channels = 3;
    imgInfo->data = myFrame.data;
    return 1;
}
