/* Stand-in for the Basler GigE camera libraries norraRia.easyMarker.BaslerGigENative and
 * norraRia.easyMarker.BaslerGigENative3_2, built from this one file under both names.
 * There is no pylon runtime and no Basler camera here: it reports no device. (Both camera
 * interfaces hide these cameras anyway when their probe for the pylon libraries fails, as it does here.) */

struct RawImageInfo
{
    int width;
    int height;
    int stride;
    int channels;
    void* data;
};

int InitCameraCapture(int* width, int* height, int exposure)
{
    *width = 0;
    *height = 0;
    return 0;
}

int ReleaseCameraCapture(void)
{
    return 1;
}

/* OperationStatus.Error: no frame */
int UpdateCurrentCameraImage(void)
{
    return -1;
}

int GetCurrentCameraImage(struct RawImageInfo* imgInfo)
{
    return 0;
}

int SetExposure(int exposure)
{
    return 0;
}
