// norraRia.easyMarker.NativeProcessing: the marker image processing that easyMarker.Processing's MarkerRecognizer
// and ImageProcessor classes P/Invoke, written over OpenCV.
// Protocol (all Cdecl, 1 = success, 0 = failure): XX_ProcessImage processes the image imgInfo
// describes (8-bit, 1, 3 or 4 channels, BGR), keeps its results here and returns their counts;
// XX_GetCurrentData then copies them into buffers the caller allocated for those counts. On
// success imgInfo is pointed at the processed image (3-channel BGR, kept here until the next
// call), which the caller shows when it asks for the processed image.
#include <opencv2/core.hpp>
#include <opencv2/imgproc.hpp>
#include <algorithm>
#include <cmath>
#include <cstring>
#include <vector>

struct RawImageInfo
{
    int width;
    int height;
    int stride;
    int channels;
    unsigned char* data;
};

struct cvLineInfo
{
    int x1, y1, x2, y2;
};

struct cvCircleInfo
{
    int centerX, centerY, radius;
};

struct cvRectInfo
{
    int pt0_x, pt0_y, pt1_x, pt1_y, pt2_x, pt2_y, pt3_x, pt3_y;
};

// The results of the last ProcessImage call of each kind and the processed image.
struct MemStorage
{
    std::vector<cvCircleInfo> circles;
    std::vector<cvLineInfo> lines;
    std::vector<cvRectInfo> squares;
    std::vector<cvCircleInfo> stars;
    cv::Mat processed;
};

static MemStorage* myStorage = nullptr;

// Grey version of the caller's image (the caller's memory is only read).
static bool grayImage(const RawImageInfo* imgInfo, cv::Mat& gray, cv::Mat& bgr)
{
    if (imgInfo == nullptr || imgInfo->data == nullptr || imgInfo->width <= 0 || imgInfo->height <= 0)
        return false;
    int type;
    switch (imgInfo->channels)
    {
        case 1: type = CV_8UC1; break;
        case 3: type = CV_8UC3; break;
        case 4: type = CV_8UC4; break;
        default: return false;
    }
    cv::Mat image(imgInfo->height, imgInfo->width, type, imgInfo->data, (size_t)imgInfo->stride);
    switch (imgInfo->channels)
    {
        case 1:
            gray = image.clone();
            cv::cvtColor(image, bgr, cv::COLOR_GRAY2BGR);
            break;
        case 3:
            cv::cvtColor(image, gray, cv::COLOR_BGR2GRAY);
            bgr = image.clone();
            break;
        case 4:
            cv::cvtColor(image, gray, cv::COLOR_BGRA2GRAY);
            cv::cvtColor(image, bgr, cv::COLOR_BGRA2BGR);
            break;
    }
    return true;
}

// Dark marks on a light ground become white on black.
static cv::Mat binaryImage(const cv::Mat& gray)
{
    cv::Mat blurred, binary;
    cv::GaussianBlur(gray, blurred, cv::Size(5, 5), 0);
    cv::threshold(blurred, binary, 0, 255, cv::THRESH_BINARY_INV | cv::THRESH_OTSU);
    return binary;
}

// Keeps the processed image and points imgInfo at it.
static void setProcessedImage(RawImageInfo* imgInfo, const cv::Mat& bgr)
{
    myStorage->processed = bgr.isContinuous() ? bgr : bgr.clone();
    imgInfo->width = myStorage->processed.cols;
    imgInfo->height = myStorage->processed.rows;
    imgInfo->stride = (int)myStorage->processed.step;
    imgInfo->channels = 3;
    imgInfo->data = myStorage->processed.data;
}

extern "C" int InitMemStorage()
{
    if (myStorage == nullptr)
        myStorage = new MemStorage();
    return 1;
}

extern "C" int ReleaseMemStorage()
{
    delete myStorage;
    myStorage = nullptr;
    return 1;
}

// Circles (Hough gradient) and line segments (probabilistic Hough over the Canny edges, with
// the caller's accumulator threshold, minimal length and maximal gap). The processed image is
// the edge image.
extern "C" int CAL_ProcessImage(int lineTreshold, int minLineLen, int maxLineGap, RawImageInfo* imgInfo, int* numCircles, int* numLines)
{
    if (myStorage == nullptr)
        return 0;
    try
    {
        cv::Mat gray, bgr;
        if (!grayImage(imgInfo, gray, bgr))
            return 0;
        cv::Mat blurred;
        cv::GaussianBlur(gray, blurred, cv::Size(5, 5), 1.5);

        std::vector<cv::Vec3f> circles;
        int maxRadius = std::min(gray.rows, gray.cols) / 2;
        cv::HoughCircles(blurred, circles, cv::HOUGH_GRADIENT, 1, 10, 100, 30, 3, maxRadius);

        cv::Mat edges;
        cv::Canny(blurred, edges, 50, 150);
        std::vector<cv::Vec4i> lines;
        cv::HoughLinesP(edges, lines, 1, CV_PI / 180, std::max(lineTreshold, 1), minLineLen, maxLineGap);

        myStorage->circles.clear();
        for (const auto& c : circles)
            myStorage->circles.push_back({ cvRound(c[0]), cvRound(c[1]), cvRound(c[2]) });
        myStorage->lines.clear();
        for (const auto& l : lines)
            myStorage->lines.push_back({ l[0], l[1], l[2], l[3] });

        cv::Mat processed;
        cv::cvtColor(edges, processed, cv::COLOR_GRAY2BGR);
        setProcessedImage(imgInfo, processed);

        *numCircles = (int)myStorage->circles.size();
        *numLines = (int)myStorage->lines.size();
        return 1;
    }
    catch (...)
    {
        return 0;
    }
}

extern "C" int CAL_GetCurrentData(cvCircleInfo* circles, cvLineInfo* lines)
{
    if (myStorage == nullptr)
        return 0;
    if (!myStorage->circles.empty() && circles != nullptr)
        std::memcpy(circles, myStorage->circles.data(), myStorage->circles.size() * sizeof(cvCircleInfo));
    if (!myStorage->lines.empty() && lines != nullptr)
        std::memcpy(lines, myStorage->lines.data(), myStorage->lines.size() * sizeof(cvLineInfo));
    return 1;
}

// Largest cosine of the polygon's corner angles (0 for right angles).
static double maxCosine(const std::vector<cv::Point>& poly)
{
    double result = 0;
    for (size_t i = 0; i < poly.size(); i++)
    {
        cv::Point p0 = poly[(i + poly.size() - 1) % poly.size()];
        cv::Point p1 = poly[i];
        cv::Point p2 = poly[(i + 1) % poly.size()];
        double dx1 = p0.x - p1.x, dy1 = p0.y - p1.y;
        double dx2 = p2.x - p1.x, dy2 = p2.y - p1.y;
        double cosine = (dx1 * dx2 + dy1 * dy2) / std::sqrt((dx1 * dx1 + dy1 * dy1) * (dx2 * dx2 + dy2 * dy2) + 1e-10);
        result = std::max(result, std::fabs(cosine));
    }
    return result;
}

// Squares: every contour of the binary image (outer and hole contours, so a hollow square gives
// two nested ones) that approximates to a convex polygon of four corners with near right
// angles and keeps close to its sides. The processed image is the camera image, or with
// getContoursImage all contours on black; drawContours draws the found squares onto it.
extern "C" int SQ_ProcessImage(RawImageInfo* imgInfo, int getContoursImage, int drawContours, int* squares)
{
    if (myStorage == nullptr)
        return 0;
    try
    {
        cv::Mat gray, bgr;
        if (!grayImage(imgInfo, gray, bgr))
            return 0;
        cv::Mat binary = binaryImage(gray);

        std::vector<std::vector<cv::Point>> contours;
        cv::findContours(binary, contours, cv::RETR_LIST, cv::CHAIN_APPROX_SIMPLE);

        std::vector<std::vector<cv::Point>> found;
        myStorage->squares.clear();
        for (const auto& contour : contours)
        {
            std::vector<cv::Point> poly;
            cv::approxPolyDP(contour, poly, cv::arcLength(contour, true) * 0.02, true);
            if (poly.size() != 4 || std::fabs(cv::contourArea(poly)) < 100 || !cv::isContourConvex(poly))
                continue;
            if (maxCosine(poly) > 0.3)
                continue;
            // The outline must follow the four sides closely, not just round them (a circle
            // with a cross through it approximates to a diamond).
            double maxDistance = 0;
            for (const auto& pt : contour)
                maxDistance = std::max(maxDistance, std::fabs(cv::pointPolygonTest(poly, cv::Point2f((float)pt.x, (float)pt.y), true)));
            if (maxDistance > cv::arcLength(poly, true) * 0.01)
                continue;
            myStorage->squares.push_back({ poly[0].x, poly[0].y, poly[1].x, poly[1].y, poly[2].x, poly[2].y, poly[3].x, poly[3].y });
            found.push_back(poly);
        }

        cv::Mat processed;
        if (getContoursImage)
        {
            processed = cv::Mat::zeros(gray.size(), CV_8UC3);
            cv::drawContours(processed, contours, -1, cv::Scalar(255, 255, 255), 1);
        }
        else
        {
            processed = bgr;
        }
        if (drawContours)
            cv::polylines(processed, found, true, cv::Scalar(0, 255, 0), 2);
        setProcessedImage(imgInfo, processed);

        *squares = (int)myStorage->squares.size();
        return 1;
    }
    catch (...)
    {
        return 0;
    }
}

extern "C" int SQ_GetCurrentData(cvRectInfo* squares)
{
    if (myStorage == nullptr)
        return 0;
    if (!myStorage->squares.empty() && squares != nullptr)
        std::memcpy(squares, myStorage->squares.data(), myStorage->squares.size() * sizeof(cvRectInfo));
    return 1;
}

// Stars: outer contours of the binary image whose convexity defects deeper than 15% of the
// enclosing radius number numArmsPerStar (one between each two arms). A filled star has no hole,
// a hollow star (an outline) has one; getFilledStars picks which. Each star is reported as its
// enclosing circle. The processed image is the camera image, or the binary image
// (getBinaryImage), or all contours on black (getContoursImage); drawContours draws the stars'
// contours and drawDefects their defect points onto it.
extern "C" int ST_ProcessImage(RawImageInfo* imgInfo, int numArmsPerStar, int getFilledStars, int getContoursImage, int drawContours, int getBinaryImage, int drawDefects, int* stars)
{
    if (myStorage == nullptr)
        return 0;
    try
    {
        cv::Mat gray, bgr;
        if (!grayImage(imgInfo, gray, bgr))
            return 0;
        cv::Mat binary = binaryImage(gray);

        std::vector<std::vector<cv::Point>> contours;
        std::vector<cv::Vec4i> hierarchy;
        cv::findContours(binary.clone(), contours, hierarchy, cv::RETR_CCOMP, cv::CHAIN_APPROX_NONE);

        std::vector<std::vector<cv::Point>> foundContours;
        std::vector<cv::Point> defectPoints;
        myStorage->stars.clear();
        for (size_t i = 0; i < contours.size(); i++)
        {
            // hierarchy: next, previous, first child, parent; outer contours have no parent.
            if (hierarchy[i][3] >= 0)
                continue;
            bool hasHole = hierarchy[i][2] >= 0;
            if (hasHole == (getFilledStars != 0))
                continue;
            const auto& contour = contours[i];
            if (contour.size() < 10 || cv::contourArea(contour) < 50)
                continue;

            cv::Point2f center;
            float radius;
            cv::minEnclosingCircle(contour, center, radius);

            std::vector<int> hull;
            cv::convexHull(contour, hull, false, false);
            if (hull.size() < 3)
                continue;
            std::vector<cv::Vec4i> defects;
            try
            {
                cv::convexityDefects(contour, hull, defects);
            }
            catch (const cv::Exception&)
            {
                continue;
            }

            std::vector<cv::Point> deepDefects;
            for (const auto& d : defects)
            {
                // depth is fixed point with 8 fractional bits
                if (d[3] / 256.0 > radius * 0.15)
                    deepDefects.push_back(contour[d[2]]);
            }
            if ((int)deepDefects.size() != numArmsPerStar)
                continue;

            myStorage->stars.push_back({ cvRound(center.x), cvRound(center.y), cvRound(radius) });
            foundContours.push_back(contour);
            defectPoints.insert(defectPoints.end(), deepDefects.begin(), deepDefects.end());
        }

        cv::Mat processed;
        if (getContoursImage)
        {
            processed = cv::Mat::zeros(gray.size(), CV_8UC3);
            cv::drawContours(processed, contours, -1, cv::Scalar(255, 255, 255), 1);
        }
        else if (getBinaryImage)
        {
            cv::cvtColor(binary, processed, cv::COLOR_GRAY2BGR);
        }
        else
        {
            processed = bgr;
        }
        if (drawContours)
            cv::drawContours(processed, foundContours, -1, cv::Scalar(0, 255, 0), 2);
        if (drawDefects)
        {
            for (const auto& p : defectPoints)
                cv::circle(processed, p, 4, cv::Scalar(0, 0, 255), -1);
        }
        setProcessedImage(imgInfo, processed);

        *stars = (int)myStorage->stars.size();
        return 1;
    }
    catch (...)
    {
        return 0;
    }
}

extern "C" int ST_GetCurrentData(cvCircleInfo* stars)
{
    if (myStorage == nullptr)
        return 0;
    if (!myStorage->stars.empty() && stars != nullptr)
        std::memcpy(stars, myStorage->stars.data(), myStorage->stars.size() * sizeof(cvCircleInfo));
    return 1;
}
