/*
 * Stand-in for the camera maker's SDK library and the line-laser 3D profile camera it drives. The
 * real SDK and camera can't be had here; this plain C++17 file answers the functions that
 * Mv3dLp.h declares, uses no network, and keeps everything in memory.
 *
 * Devices come from MV3D_LP_STUB_DEVICES ("SERIAL=IP;SERIAL=IP", read at MV3D_LP_Initialize),
 * by default two: LP00000001 at 127.0.0.11 and LP00000002 at 127.0.0.12.
 *
 * The simulated camera scans lines of Width points on a thread per measuring device: free-running
 * at AcquisitionFrameRate lines per second, or Height lines per trigger when TriggerMode is on.
 * Point c of line n has the raw Z 1000 + (3c + n) mod 400, except where (c + 2n) mod 29 is 0,
 * which has no depth (-32768); its intensity is (40 + c mod 40) * ExposureTime * Gain / 100,
 * saturating at 255. Scales are 0.05 mm a column, 0.1 mm a line and 0.01 mm a raw Z step, with
 * the offsets X -10 mm, Y 0 mm and Z 50 mm. Each line carries a microsecond timestamp.
 */
#include "Mv3dLp.h"

#include <algorithm>
#include <chrono>
#include <condition_variable>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <deque>
#include <fstream>
#include <functional>
#include <iterator>
#include <map>
#include <memory>
#include <mutex>
#include <string>
#include <thread>
#include <vector>

namespace {

const float kXScale = 0.05f, kYScale = 0.1f, kZScale = 0.01f;
const int kXOffset = -10, kYOffset = 0, kZOffset = 50;
const int16_t kNoPoint = -32768;
const unsigned kUserIdMaxLength = 15;

struct Param {
  unsigned type;
  double cur, min, max;
  std::vector<unsigned> values;
};

struct Line {
  uint32_t number;
  int64_t timeStamp;
  std::vector<int16_t> z;
  std::vector<uint8_t> intensity;
};

/* A batch of lines with everything a record handed out points into. */
struct Frame {
  unsigned width = 0, height = 0;
  uint32_t frameNum = 0;
  std::vector<int16_t> depth;
  std::vector<uint8_t> intensity;
  std::vector<int64_t> lineTimeStamps;
  std::vector<int16_t> lineNumbers;
  std::vector<MVB3D_LP_POINT_XYZ_F32> cloud;
  std::vector<uint8_t> cloudIntensity;
  std::vector<MVB3D_LP_POINT_XYZ_S16> profile;
};

struct Device {
  MV3D_LP_DEVICE_INFO info;
  std::map<std::string, Param> params;
  std::map<std::string, std::vector<char>> files;
  bool open = false;
};

template <class Callback> struct Registration {
  Callback callback;
  void* user;
  unsigned count;
  std::vector<Line> pending;
};

struct Session {
  Device* device;
  bool offline = false, measuring = false, stop = false;
  unsigned width = 0, height = 0, triggerLines = 0;
  uint32_t nextLine = 0, frameCounter = 0;
  int64_t lastTimeStamp = 0;
  std::thread scanner;
  std::condition_variable wake, data;
  std::deque<Line> buffer;
  std::vector<Line> batchPending;
  std::vector<Registration<MV3D_LP_ImageCallBack>> imageCallbacks;
  std::vector<Registration<MV3D_LP_ProfileCallBack>> profileCallbacks;
  std::vector<Registration<MV3D_LP_BatchProfileCallBack>> batchCallbacks;
  std::vector<Registration<MV3D_LP_ExceptionCallBack>> exceptionCallbacks;
  Frame imageOut, batchOut, intensityOut;
  MV3D_LP_FILE_ACCESS_PROGRESS progress{};
};

/* Lock order: g_callbackMutex (held while callbacks run) before g_mutex (all state). */
std::mutex g_mutex;
std::recursive_mutex g_callbackMutex;
bool g_initialized = false;
std::vector<std::unique_ptr<Device>> g_devices;
std::map<uintptr_t, std::shared_ptr<Session>> g_sessions;
uintptr_t g_nextHandle = 1;

void copyString(char* dest, size_t size, const std::string& s) { snprintf(dest, size, "%s", s.c_str()); }

bool parseIp(const char* s) {
  unsigned a, b, c, d;
  char extra;
  return s && sscanf(s, "%u.%u.%u.%u%c", &a, &b, &c, &d, &extra) == 4 && a < 256 && b < 256 && c < 256 && d < 256;
}

std::map<std::string, Param> defaultParams() {
  return {
      {MV3D_LP_INT_WIDTH, {ParamType_Int, 512, 16, 4096, {}}},
      {MV3D_LP_INT_HEIGHT, {ParamType_Int, 200, 1, 10000, {}}},
      {MV3D_LP_ENUM_PIXELFORMAT, {ParamType_Enum, ImageType_Depth, 0, 0, {ImageType_Depth, ImageType_PointCloud}}},
      {MV3D_LP_ENUM_IMAGEMODE, {ParamType_Enum, 1, 0, 0, {1, 4, 8}}},
      {MV3D_LP_FLOAT_GAIN, {ParamType_Float, 1, 1, 16, {}}},
      {MV3D_LP_FLOAT_EXPOSURETIME, {ParamType_Float, 100, 10, 10000, {}}},
      {MV3D_LP_FLOAT_FRAMERATE, {ParamType_Float, 2000, 1, 20000, {}}},
      {MV3D_LP_ENUM_TRIGGERSELECTOR, {ParamType_Enum, 0, 0, 0, {0, 1}}},
      {MV3D_LP_ENUM_TRIGGERMODE, {ParamType_Enum, 0, 0, 0, {0, 1}}},
      {MV3D_LP_ENUM_TRIGGERSOURCE, {ParamType_Enum, 7, 0, 0, {0, 7}}},
      {MV3D_LP_FLOAT_TRIGGERDELAY, {ParamType_Float, 0, 0, 1000000, {}}},
      {MV3D_LP_INT_LSL_COORDINATE_TYPE, {ParamType_Int, 0, 0, 1, {}}},
      {MV3D_LP_INT_LSL_EMPTY_POINT, {ParamType_Int, 0, 0, 1, {}}},
      {"DeviceUserID", {ParamType_String, 0, 0, 0, {}}},
  };
}

std::unique_ptr<Device> makeDevice(size_t index, const std::string& serial, const std::string& ip) {
  std::unique_ptr<Device> d(new Device());
  MV3D_LP_DEVICE_INFO& info = d->info;
  memset(&info, 0, sizeof(info));
  copyString(info.chManufacturerName, sizeof(info.chManufacturerName), "Stand-in");
  copyString(info.chModelName, sizeof(info.chModelName), "LP-SIM");
  copyString(info.chDeviceVersion, sizeof(info.chDeviceVersion), "1.0.0");
  copyString(info.chManufacturerSpecificInfo, sizeof(info.chManufacturerSpecificInfo), "simulated line-laser camera");
  copyString(info.chSerialNumber, sizeof(info.chSerialNumber), serial);
  const unsigned char mac[8] = {0x02, 0x00, 0x00, 0x00, (unsigned char)(index >> 8), (unsigned char)(index + 1)};
  memcpy(info.chMacAddress, mac, sizeof(mac));
  info.enIPCfgMode = IpCfgMode_Static;
  copyString(info.chCurrentIp, sizeof(info.chCurrentIp), ip);
  copyString(info.chCurrentSubNetMask, sizeof(info.chCurrentSubNetMask), "255.255.255.0");
  copyString(info.chDefultGateWay, sizeof(info.chDefultGateWay), ip.substr(0, ip.rfind('.')) + ".1");
  copyString(info.chNetExport, sizeof(info.chNetExport), "127.0.0.1");
  d->params = defaultParams();
  return d;
}

double paramValue(Session* s, const char* name) { return s->device->params[name].cur; }

/* Finds the open session of a handle: MV3D_LP_E_HANDLE when there is none, MV3D_LP_E_DEVICE_OFFLINE
 * after a DeviceReset unless the caller is CloseDevice. Needs g_mutex. */
int findSession(void* handle, Session** session, bool allowOffline = false) {
  if (!g_initialized) return MV3D_LP_E_CALLORDER;
  auto it = g_sessions.find((uintptr_t)handle);
  if (it == g_sessions.end()) return MV3D_LP_E_HANDLE;
  if (it->second->offline && !allowOffline) return MV3D_LP_E_DEVICE_OFFLINE;
  *session = it->second.get();
  return MV3D_LP_OK;
}

/* Ends measuring and hands back the scanning thread, which the caller joins without g_mutex. */
std::thread stopScanning(Session* s) {
  s->stop = true;
  s->measuring = false;
  s->buffer.clear();
  s->batchPending.clear();
  for (auto& r : s->profileCallbacks) r.pending.clear();
  s->triggerLines = 0;
  s->wake.notify_all();
  s->data.notify_all();
  return std::move(s->scanner);
}

void joinAll(std::vector<std::thread>& threads) {
  for (auto& t : threads)
    if (t.joinable()) t.join();
}

Line scanLine(Session* s, float exposure, float gain) {
  Line line;
  line.number = s->nextLine++;
  int64_t now = std::chrono::duration_cast<std::chrono::microseconds>(
                    std::chrono::system_clock::now().time_since_epoch()).count();
  s->lastTimeStamp = line.timeStamp = std::max(now, s->lastTimeStamp + 1);
  line.z.resize(s->width);
  line.intensity.resize(s->width);
  for (unsigned c = 0; c < s->width; c++) {
    line.z[c] = (c + 2 * line.number) % 29 == 0 ? kNoPoint : (int16_t)(1000 + (3 * c + line.number) % 400);
    line.intensity[c] = (uint8_t)std::min(255.0f, (40 + c % 40) * exposure * gain / 100);
  }
  return line;
}

Frame makeFrame(Session* s, const std::vector<Line>& lines) {
  Frame f;
  f.width = s->width;
  f.height = (unsigned)lines.size();
  f.frameNum = ++s->frameCounter;
  for (const Line& l : lines) {
    f.depth.insert(f.depth.end(), l.z.begin(), l.z.end());
    f.intensity.insert(f.intensity.end(), l.intensity.begin(), l.intensity.end());
    f.lineTimeStamps.push_back(l.timeStamp);
    f.lineNumbers.push_back((int16_t)l.number);
  }
  return f;
}

template <class Record> void setScales(Record* r) {
  r->fXScale = kXScale;
  r->fYScale = kYScale;
  r->fZScale = kZScale;
  r->nXOffset = kXOffset;
  r->nYOffset = kYOffset;
  r->nZOffset = kZOffset;
}

/* Maps a depth image to points in mm, one per pixel (zeros where there is no depth), or only the
 * pixels with depth when keepEmpty is false. */
void depthToCloud(const MV3D_LP_IMAGE_DATA& in, bool keepEmpty, std::vector<MVB3D_LP_POINT_XYZ_F32>& out) {
  const int16_t* z = (const int16_t*)in.pData;
  for (unsigned row = 0; row < in.nHeight; row++)
    for (unsigned col = 0; col < in.nWidth; col++) {
      int16_t raw = z[(size_t)row * in.nWidth + col];
      if (raw != kNoPoint)
        out.push_back({in.nXOffset + col * in.fXScale, in.nYOffset + row * in.fYScale, in.nZOffset + raw * in.fZScale});
      else if (keepEmpty)
        out.push_back({0, 0, 0});
    }
}

/* Fills an image record from a frame as GetImage hands it out, in the device's PixelFormat; a cloud
 * that leaves out the points without depth carries the intensity of the points it keeps. */
void fillImage(Session* s, Frame& f, MV3D_LP_IMAGE_DATA* image) {
  memset(image, 0, sizeof(*image));
  image->enImageType = ImageType_Depth;
  image->nWidth = f.width;
  image->nHeight = f.height;
  image->pData = (unsigned char*)f.depth.data();
  image->nDataLen = (unsigned)(f.depth.size() * sizeof(int16_t));
  image->pIntensityData = f.intensity.data();
  image->nIntensityDataLen = (unsigned)f.intensity.size();
  image->nFrameNum = f.frameNum;
  image->nTimeStamp = f.lineTimeStamps.empty() ? 0 : f.lineTimeStamps[0];
  image->bValid = 1;
  setScales(image);
  image->pExposureTimeStamp = f.lineTimeStamps.data();
  if ((unsigned)paramValue(s, MV3D_LP_ENUM_PIXELFORMAT) == ImageType_PointCloud) {
    bool keepEmpty = paramValue(s, MV3D_LP_INT_LSL_EMPTY_POINT) == 1;
    f.cloud.clear();
    depthToCloud(*image, keepEmpty, f.cloud);
    image->enImageType = ImageType_PointCloud;
    if (!keepEmpty) {
      image->nWidth = (unsigned)f.cloud.size();
      image->nHeight = 1;
      f.cloudIntensity.clear();
      for (size_t i = 0; i < f.depth.size(); i++)
        if (f.depth[i] != kNoPoint) f.cloudIntensity.push_back(f.intensity[i]);
      image->pIntensityData = f.cloudIntensity.data();
      image->nIntensityDataLen = (unsigned)f.cloudIntensity.size();
    }
    image->pData = (unsigned char*)f.cloud.data();
    image->nDataLen = (unsigned)(f.cloud.size() * sizeof(MVB3D_LP_POINT_XYZ_F32));
  }
}

template <class Record> void fillBatch(Frame& f, Record* r) {
  memset(r, 0, sizeof(*r));
  r->nFrameNum = f.frameNum;
  r->nTimeStamp = f.lineTimeStamps.empty() ? 0 : f.lineTimeStamps[0];
  r->bValid = 1;
}

void fillDepth(Frame& f, MV3D_LP_DEPTH_DATA* d) {
  fillBatch(f, d);
  d->nWidth = f.width;
  d->nHeight = f.height;
  d->pData = (unsigned char*)f.depth.data();
  d->nDataLen = (unsigned)(f.depth.size() * sizeof(int16_t));
  setScales(d);
}

void fillIntensity(Frame& f, MV3D_LP_INTENSITY_DATA* d) {
  fillBatch(f, d);
  d->nWidth = f.width;
  d->nHeight = f.height;
  d->pData = f.intensity.data();
  d->nDataLen = (unsigned)f.intensity.size();
}

/* Writes the frame's lines as Profile points (nX column, nY line index, nZ raw Z) into points. */
void fillProfile(Frame& f, MV3D_LP_PROFILE_DATA* p, MVB3D_LP_POINT_XYZ_S16* points) {
  fillBatch(f, p);
  p->nLinePntNum = f.width;
  p->nProfileCnt = f.height;
  for (size_t i = 0; i < f.depth.size(); i++)
    points[i] = {(short)(i % f.width), f.lineNumbers[i / f.width], f.depth[i]};
  p->pData = (unsigned char*)points;
  p->nDataLen = (unsigned)(f.depth.size() * sizeof(MVB3D_LP_POINT_XYZ_S16));
  setScales(p);
}

/* One step of the scanning thread: scans the lines that are due and collects the callback calls
 * they complete. Needs g_mutex. */
void scanStep(Session* s, double& credit, std::vector<std::function<void()>>& calls) {
  size_t due;
  if (paramValue(s, MV3D_LP_ENUM_TRIGGERMODE) == 1) {
    due = s->triggerLines;
    s->triggerLines = 0;
    credit = 0;
  } else {
    due = (size_t)credit;
    credit -= due;
  }
  const size_t bound = std::max<size_t>(2 * s->height, 4096);
  float exposure = (float)paramValue(s, MV3D_LP_FLOAT_EXPOSURETIME), gain = (float)paramValue(s, MV3D_LP_FLOAT_GAIN);
  for (size_t i = 0; i < due; i++) {
    Line line = scanLine(s, exposure, gain);
    if (!s->imageCallbacks.empty() || !s->batchCallbacks.empty()) {
      s->batchPending.push_back(line);
      if (s->batchPending.size() == s->height) {
        auto frame = std::make_shared<Frame>(makeFrame(s, s->batchPending));
        s->batchPending.clear();
        auto image = std::make_shared<MV3D_LP_IMAGE_DATA>();
        fillImage(s, *frame, image.get());
        for (auto& r : s->imageCallbacks)
          calls.push_back([frame, image, r] { r.callback(image.get(), r.user); });
        for (auto& r : s->batchCallbacks)
          calls.push_back([frame, r] {
            MV3D_LP_DEPTH_DATA depth;
            MV3D_LP_INTENSITY_DATA intensity;
            fillDepth(*frame, &depth);
            fillIntensity(*frame, &intensity);
            r.callback(&depth, &intensity, r.user);
          });
      }
    }
    for (auto& r : s->profileCallbacks) {
      r.pending.push_back(line);
      if (r.pending.size() < r.count) continue;
      auto frame = std::make_shared<Frame>(makeFrame(s, r.pending));
      r.pending.clear();
      calls.push_back([frame, r] {
        std::vector<MVB3D_LP_POINT_XYZ_S16> points(frame->depth.size());
        MV3D_LP_PROFILE_DATA profile;
        MV3D_LP_INTENSITY_DATA intensity;
        fillProfile(*frame, &profile, points.data());
        fillIntensity(*frame, &intensity);
        r.callback(&profile, &intensity, r.user);
      });
    }
    s->buffer.push_back(std::move(line));
    if (s->buffer.size() > bound) s->buffer.pop_front();
  }
  if (due) s->data.notify_all();
}

void scan(std::shared_ptr<Session> s) {
  auto last = std::chrono::steady_clock::now();
  double credit = 0;
  for (;;) {
    std::vector<std::function<void()>> calls;
    {
      std::unique_lock<std::mutex> lock(g_mutex);
      s->wake.wait_for(lock, std::chrono::milliseconds(10), [&] { return s->stop || s->triggerLines > 0; });
      if (s->stop) return;
    }
    std::lock_guard<std::recursive_mutex> callbackLock(g_callbackMutex);
    {
      std::lock_guard<std::mutex> lock(g_mutex);
      if (s->stop) return;
      auto now = std::chrono::steady_clock::now();
      credit = std::min(credit + std::chrono::duration<double>(now - last).count() * paramValue(s.get(), MV3D_LP_FLOAT_FRAMERATE),
                        (double)std::max<unsigned>(2 * s->height, 4096));
      last = now;
      scanStep(s.get(), credit, calls);
    }
    for (auto& call : calls) call();
  }
}

/* Waits up to nTimeout ms for count buffered lines and takes them. */
int takeLines(std::unique_lock<std::mutex>& lock, void* handle, size_t count, unsigned nTimeout, Session** session,
              std::vector<Line>& lines) {
  int ret = findSession(handle, session);
  if (ret != MV3D_LP_OK) return ret;
  std::shared_ptr<Session> s = g_sessions[(uintptr_t)handle];
  if (!s->measuring) return MV3D_LP_E_CALLORDER;
  if (count == 0) count = s->height;
  s->data.wait_for(lock, std::chrono::milliseconds(nTimeout), [&] { return !s->measuring || s->buffer.size() >= count; });
  if (!s->measuring) return MV3D_LP_E_CALLORDER;
  if (s->buffer.size() < count) return MV3D_LP_E_NODATA;
  lines.assign(std::make_move_iterator(s->buffer.begin()), std::make_move_iterator(s->buffer.begin() + count));
  s->buffer.erase(s->buffer.begin(), s->buffer.begin() + count);
  return MV3D_LP_OK;
}

int openDevice(void** handle, const char* key, char (MV3D_LP_DEVICE_INFO::*field)[16]) {
  std::lock_guard<std::mutex> lock(g_mutex);
  if (!g_initialized) return MV3D_LP_E_CALLORDER;
  if (!handle) return MV3D_LP_E_PARAMETER;
  Device* device = nullptr;
  if (!key) {
    if (g_devices.size() != 1) return MV3D_LP_E_PARAMETER;
    device = g_devices[0].get();
  }
  for (auto& d : g_devices)
    if (key && strcmp(d->info.*field, key) == 0) device = d.get();
  if (!device) return MV3D_LP_E_PARAMETER;
  if (device->open) return MV3D_LP_E_ACCESS_DENIED;
  device->open = true;
  auto s = std::make_shared<Session>();
  s->device = device;
  g_sessions[g_nextHandle] = s;
  *handle = (void*)g_nextHandle++;
  return MV3D_LP_OK;
}

int getDeviceString(unsigned int index, char* out, char (MV3D_LP_DEVICE_INFO::*field)[16]) {
  std::lock_guard<std::mutex> lock(g_mutex);
  if (!g_initialized) return MV3D_LP_E_CALLORDER;
  if (!out || index >= g_devices.size()) return MV3D_LP_E_PARAMETER;
  snprintf(out, MV3D_LP_MAX_STRING_LENGTH, "%s", g_devices[index]->info.*field);
  return MV3D_LP_OK;
}

/* Adds or replaces user's entry in a session's list, or removes it when callback is null; count is
 * the lines a profile callback takes at a time, 1 for the others. */
template <class Callback>
int registerCallback(void* handle, std::vector<Registration<Callback>> Session::*list, Callback callback, unsigned count,
                     void* user) {
  std::lock_guard<std::recursive_mutex> callbackLock(g_callbackMutex);
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  if (callback && count == 0) return MV3D_LP_E_PARAMETER;
  auto& regs = s->*list;
  regs.erase(std::remove_if(regs.begin(), regs.end(), [&](const Registration<Callback>& r) { return r.user == user; }),
             regs.end());
  if (callback) regs.push_back({callback, user, count, {}});
  return MV3D_LP_OK;
}

/* Finds the parameter that strKey names, of the type that pstParam names. Needs g_mutex. */
int findParam(void* handle, const char* strKey, MV3D_LP_PARAM* pstParam, Session** session, Param** param) {
  int ret = findSession(handle, session);
  if (ret != MV3D_LP_OK) return ret;
  if (!strKey || !pstParam) return MV3D_LP_E_PARAMETER;
  auto it = (*session)->device->params.find(strKey);
  if (it == (*session)->device->params.end() || it->second.type != pstParam->enParamType) return MV3D_LP_E_PARAMETER;
  *param = &it->second;
  return MV3D_LP_OK;
}

/* Takes the next batch of Height lines into the session's frame out and fills record from it. */
template <class Record, class Fill>
int takeBatch(void* handle, Record* record, unsigned nTimeout, Frame Session::*out, Fill fill) {
  std::unique_lock<std::mutex> lock(g_mutex);
  if (g_initialized && !record) return MV3D_LP_E_PARAMETER;
  Session* s;
  std::vector<Line> lines;
  int ret = takeLines(lock, handle, 0, nTimeout, &s, lines);
  if (ret != MV3D_LP_OK) return ret;
  s->*out = makeFrame(s, lines);
  fill(s, s->*out, record);
  return MV3D_LP_OK;
}

/* ---- Image helpers ---- */

bool isDepth(const MV3D_LP_IMAGE_DATA* image) {
  return image && image->enImageType == ImageType_Depth && image->pData &&
         image->nDataLen >= (size_t)image->nWidth * image->nHeight * sizeof(int16_t);
}

/* Depth to 8 bits: the valid points scaled to 1..255, no depth 0. */
void depthToMono8(const MV3D_LP_IMAGE_DATA& in, std::vector<uint8_t>& out) {
  const int16_t* z = (const int16_t*)in.pData;
  size_t n = (size_t)in.nWidth * in.nHeight;
  int lo = 32767, hi = -32768;
  for (size_t i = 0; i < n; i++)
    if (z[i] != kNoPoint) {
      lo = std::min<int>(lo, z[i]);
      hi = std::max<int>(hi, z[i]);
    }
  out.resize(n);
  for (size_t i = 0; i < n; i++)
    out[i] = z[i] == kNoPoint ? 0 : hi == lo ? 255 : (uint8_t)(1 + (z[i] - lo) * 254 / (hi - lo));
}

template <class T> void put(std::ofstream& f, T v) { f.write((const char*)&v, sizeof(v)); }

void writeTiff(std::ofstream& f, unsigned width, unsigned height, unsigned bits, unsigned sampleFormat, const void* pixels) {
  const uint32_t dataOffset = 8 + 2 + 10 * 12 + 4, dataSize = width * height * bits / 8;
  f.write("II*\0", 4);
  put<uint32_t>(f, 8);
  put<uint16_t>(f, 10);
  const uint32_t entries[10][3] = {{256, 4, width},      {257, 4, height},     {258, 3, bits}, {259, 3, 1},
                                   {262, 3, 1},          {273, 4, dataOffset}, {277, 3, 1},    {278, 4, height},
                                   {279, 4, dataSize},   {339, 3, sampleFormat}};
  for (const auto& e : entries) {
    put<uint16_t>(f, (uint16_t)e[0]);
    put<uint16_t>(f, (uint16_t)e[1]);
    put<uint32_t>(f, 1);
    if (e[1] == 3) {
      put<uint16_t>(f, (uint16_t)e[2]);
      put<uint16_t>(f, 0);
    } else {
      put<uint32_t>(f, e[2]);
    }
  }
  put<uint32_t>(f, 0);
  f.write((const char*)pixels, dataSize);
}

void writeBmp(std::ofstream& f, unsigned width, unsigned height, const uint8_t* pixels) {
  const uint32_t stride = (width + 3) & ~3u, offset = 14 + 40 + 256 * 4;
  f.write("BM", 2);
  put<uint32_t>(f, offset + stride * height);
  put<uint32_t>(f, 0);
  put<uint32_t>(f, offset);
  put<uint32_t>(f, 40);
  put<int32_t>(f, (int32_t)width);
  put<int32_t>(f, (int32_t)height);
  put<uint16_t>(f, 1);
  put<uint16_t>(f, 8);
  for (int i = 0; i < 6; i++) put<uint32_t>(f, i == 4 ? 256 : 0);
  for (uint32_t i = 0; i < 256; i++) put<uint32_t>(f, i * 0x010101);
  const char pad[3] = {0, 0, 0};
  for (unsigned row = height; row-- > 0;) {
    f.write((const char*)pixels + (size_t)row * width, width);
    f.write(pad, stride - width);
  }
}

void writePoints(std::ofstream& f, unsigned type, const std::vector<MVB3D_LP_POINT_XYZ_F32>& points,
                 const std::vector<uint8_t>& grey) {
  if (type == FileType_PLY || type == FileType_PLY_BINARY || type == FileType_PLY_TEXTURE) {
    f << "ply\nformat " << (type == FileType_PLY_BINARY ? "binary_little_endian" : "ascii") << " 1.0\n"
      << "element vertex " << points.size() << "\nproperty float x\nproperty float y\nproperty float z\n";
    if (type == FileType_PLY_TEXTURE) f << "property uchar red\nproperty uchar green\nproperty uchar blue\n";
    f << "end_header\n";
  }
  for (size_t i = 0; i < points.size(); i++) {
    const MVB3D_LP_POINT_XYZ_F32& p = points[i];
    if (type == FileType_PLY_BINARY)
      f.write((const char*)&p, sizeof(p));
    else if (type == FileType_CSV)
      f << p.fX << ',' << p.fY << ',' << p.fZ << '\n';
    else if (type == FileType_OBJ)
      f << "v " << p.fX << ' ' << p.fY << ' ' << p.fZ << '\n';
    else if (type == FileType_PLY_TEXTURE)
      f << p.fX << ' ' << p.fY << ' ' << p.fZ << ' ' << +grey[i] << ' ' << +grey[i] << ' ' << +grey[i] << '\n';
    else
      f << p.fX << ' ' << p.fY << ' ' << p.fZ << '\n';
  }
}

std::vector<MVB3D_LP_POINT_XYZ_F32> g_mapOut, g_roundOut, g_convertCloud;
std::vector<uint8_t> g_convertMono;

}  // namespace

/* ---- Library and devices ---- */

const char* MV3D_LP_GetVersion(void) { return "1.0.0 (stand-in)"; }

int MV3D_LP_Initialize(void) {
  std::lock_guard<std::mutex> lock(g_mutex);
  if (g_initialized) return MV3D_LP_OK;
  const char* env = getenv("MV3D_LP_STUB_DEVICES");
  std::string spec = env ? env : "LP00000001=127.0.0.11;LP00000002=127.0.0.12";
  size_t start = 0;
  while (start <= spec.size()) {
    size_t end = spec.find(';', start);
    if (end == std::string::npos) end = spec.size();
    std::string pair = spec.substr(start, end - start);
    size_t eq = pair.find('=');
    if (eq != std::string::npos) g_devices.push_back(makeDevice(g_devices.size(), pair.substr(0, eq), pair.substr(eq + 1)));
    start = end + 1;
  }
  g_initialized = true;
  return MV3D_LP_OK;
}

int MV3D_LP_Finalize(void) {
  std::vector<std::thread> threads;
  {
    std::lock_guard<std::mutex> lock(g_mutex);
    if (!g_initialized) return MV3D_LP_E_CALLORDER;
    for (auto& entry : g_sessions) threads.push_back(stopScanning(entry.second.get()));
  }
  joinAll(threads);
  std::lock_guard<std::recursive_mutex> callbackLock(g_callbackMutex);
  std::lock_guard<std::mutex> lock(g_mutex);
  g_sessions.clear();
  g_devices.clear();
  g_initialized = false;
  return MV3D_LP_OK;
}

int MV3D_LP_GetDeviceNumber(unsigned int* pDeviceNumber) {
  std::lock_guard<std::mutex> lock(g_mutex);
  if (!g_initialized) return MV3D_LP_E_CALLORDER;
  if (!pDeviceNumber) return MV3D_LP_E_PARAMETER;
  *pDeviceNumber = (unsigned)g_devices.size();
  return MV3D_LP_OK;
}

int MV3D_LP_GetDeviceList(MV3D_LP_DEVICE_INFO* pstDeviceInfos, unsigned int nMaxDeviceCount, unsigned int* pDeviceCount) {
  std::lock_guard<std::mutex> lock(g_mutex);
  if (!g_initialized) return MV3D_LP_E_CALLORDER;
  if (!pstDeviceInfos || !pDeviceCount) return MV3D_LP_E_PARAMETER;
  unsigned n = std::min<unsigned>(nMaxDeviceCount, (unsigned)g_devices.size());
  for (unsigned i = 0; i < n; i++) pstDeviceInfos[i] = g_devices[i]->info;
  *pDeviceCount = n;
  return MV3D_LP_OK;
}

int MV3D_LP_GetDeviceIP(unsigned int nDeviceIndex, char* chIP) {
  return getDeviceString(nDeviceIndex, chIP, &MV3D_LP_DEVICE_INFO::chCurrentIp);
}

int MV3D_LP_GetDeviceSN(unsigned int nDeviceIndex, char* chSN) {
  return getDeviceString(nDeviceIndex, chSN, &MV3D_LP_DEVICE_INFO::chSerialNumber);
}

int MV3D_LP_OpenDeviceByIP(void** handle, const char* chIP) { return openDevice(handle, chIP, &MV3D_LP_DEVICE_INFO::chCurrentIp); }

int MV3D_LP_OpenDeviceBySN(void** handle, const char* chSN) {
  return openDevice(handle, chSN, &MV3D_LP_DEVICE_INFO::chSerialNumber);
}

int MV3D_LP_CloseDevice(void** handle) {
  std::lock_guard<std::recursive_mutex> callbackLock(g_callbackMutex);
  std::lock_guard<std::mutex> lock(g_mutex);
  if (!g_initialized) return MV3D_LP_E_CALLORDER;
  if (!handle) return MV3D_LP_E_PARAMETER;
  Session* s;
  int ret = findSession(*handle, &s, true);
  if (ret != MV3D_LP_OK) return ret;
  if (s->measuring) return MV3D_LP_E_CALLORDER;
  s->device->open = false;
  g_sessions.erase((uintptr_t)*handle);
  *handle = nullptr;
  return MV3D_LP_OK;
}

int MV3D_LP_SetIpConfig(const char* chSerialNumber, MV3D_LP_IP_CONFIG* pstIPConfig) {
  std::lock_guard<std::mutex> lock(g_mutex);
  if (!g_initialized) return MV3D_LP_E_CALLORDER;
  if (!chSerialNumber || !pstIPConfig) return MV3D_LP_E_PARAMETER;
  for (auto& d : g_devices) {
    MV3D_LP_DEVICE_INFO& info = d->info;
    if (strcmp(info.chSerialNumber, chSerialNumber) != 0) continue;
    if (d->open) return MV3D_LP_E_CALLORDER;
    int mode = pstIPConfig->enIPCfgMode;
    if (mode == IpCfgMode_Static) {
      const MV3D_LP_IP_CONFIG& c = *pstIPConfig;
      if (!parseIp(c.chDestIp) || !parseIp(c.chDestNetMask) || !parseIp(c.chDestGateWay)) return MV3D_LP_E_PARAMETER;
      copyString(info.chCurrentIp, sizeof(info.chCurrentIp), c.chDestIp);
      copyString(info.chCurrentSubNetMask, sizeof(info.chCurrentSubNetMask), c.chDestNetMask);
      copyString(info.chDefultGateWay, sizeof(info.chDefultGateWay), c.chDestGateWay);
    } else if (mode != IpCfgMode_DHCP && mode != IpCfgMode_LLA) {
      return MV3D_LP_E_PARAMETER;
    }
    info.enIPCfgMode = mode;
    return MV3D_LP_OK;
  }
  return MV3D_LP_E_PARAMETER;
}

/* ---- Parameters and commands ---- */

int MV3D_LP_GetParam(void* handle, const char* strKey, MV3D_LP_PARAM* pstParam) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  Param* param;
  int ret = findParam(handle, strKey, pstParam, &s, &param);
  if (ret != MV3D_LP_OK) return ret;
  const Param& p = *param;
  auto& info = pstParam->ParamInfo;
  if (p.type == ParamType_Int) {
    info.stIntParam = {(int64_t)p.cur, (int64_t)p.max, (int64_t)p.min};
  } else if (p.type == ParamType_Float) {
    info.stFloatParam = {(float)p.cur, (float)p.max, (float)p.min};
  } else if (p.type == ParamType_Enum) {
    info.stEnumParam.nCurValue = (unsigned)p.cur;
    info.stEnumParam.nSupportedNum = (unsigned)p.values.size();
    std::copy(p.values.begin(), p.values.end(), info.stEnumParam.nSupportValue);
  } else {
    copyString(info.stStringParam.chCurValue, MV3D_LP_MAX_STRING_LENGTH, s->device->info.chUserDefinedName);
    info.stStringParam.nMaxLength = kUserIdMaxLength;
  }
  return MV3D_LP_OK;
}

int MV3D_LP_SetParam(void* handle, const char* strKey, MV3D_LP_PARAM* pstParam) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  Param* param;
  int ret = findParam(handle, strKey, pstParam, &s, &param);
  if (ret != MV3D_LP_OK) return ret;
  Param& p = *param;
  const auto& info = pstParam->ParamInfo;
  double v = p.type == ParamType_Int ? (double)info.stIntParam.nCurValue
             : p.type == ParamType_Float ? info.stFloatParam.fCurValue
                                         : info.stEnumParam.nCurValue;
  if (p.type == ParamType_String) {
    if (strnlen(info.stStringParam.chCurValue, MV3D_LP_MAX_STRING_LENGTH) > kUserIdMaxLength) return MV3D_LP_E_OUTOFRANGE;
    copyString(s->device->info.chUserDefinedName, sizeof(s->device->info.chUserDefinedName), info.stStringParam.chCurValue);
    return MV3D_LP_OK;
  }
  if (p.type == ParamType_Enum ? std::find(p.values.begin(), p.values.end(), (unsigned)v) == p.values.end()
                               : v < p.min || v > p.max)
    return MV3D_LP_E_OUTOFRANGE;
  p.cur = v;
  return MV3D_LP_OK;
}

int MV3D_LP_Execute(void* handle, const char* strKey) {
  if (strKey && strcmp(strKey, "TriggerSoftware") == 0) return MV3D_LP_SoftTrigger(handle);
  std::thread scanner;
  {
    std::lock_guard<std::mutex> lock(g_mutex);
    Session* s;
    int ret = findSession(handle, &s);
    if (ret != MV3D_LP_OK) return ret;
    if (!strKey || strcmp(strKey, "DeviceReset") != 0) return MV3D_LP_E_PARAMETER;
    s->offline = true;
    scanner = stopScanning(s);
  }
  if (scanner.joinable()) scanner.join();
  std::lock_guard<std::recursive_mutex> callbackLock(g_callbackMutex);
  std::vector<Registration<MV3D_LP_ExceptionCallBack>> callbacks;
  {
    std::lock_guard<std::mutex> lock(g_mutex);
    auto it = g_sessions.find((uintptr_t)handle);
    if (it != g_sessions.end()) callbacks = it->second->exceptionCallbacks;
  }
  MV3D_LP_EXCEPTION_INFO info{};
  info.enExceptionType = DevExceptionType_Disconnect;
  copyString(info.chExceptionDesc, sizeof(info.chExceptionDesc), "device reset: the device is offline until closed");
  for (auto& r : callbacks) r.callback(&info, r.user);
  return MV3D_LP_OK;
}

/* ---- Measuring ---- */

int MV3D_LP_StartMeasure(void* handle) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  if (s->measuring) return MV3D_LP_E_CALLORDER;
  s->measuring = true;
  s->stop = false;
  s->width = (unsigned)paramValue(s, MV3D_LP_INT_WIDTH);
  s->height = (unsigned)paramValue(s, MV3D_LP_INT_HEIGHT);
  s->scanner = std::thread(scan, g_sessions[(uintptr_t)handle]);
  return MV3D_LP_OK;
}

int MV3D_LP_StopMeasure(void* handle) {
  std::thread scanner;
  {
    std::lock_guard<std::mutex> lock(g_mutex);
    Session* s;
    int ret = findSession(handle, &s);
    if (ret != MV3D_LP_OK) return ret;
    if (!s->measuring) return MV3D_LP_E_CALLORDER;
    scanner = stopScanning(s);
  }
  scanner.join();
  return MV3D_LP_OK;
}

int MV3D_LP_SoftTrigger(void* handle) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  if (!s->measuring || paramValue(s, MV3D_LP_ENUM_TRIGGERMODE) != 1) return MV3D_LP_E_CALLORDER;
  s->triggerLines += s->height;
  s->wake.notify_all();
  return MV3D_LP_OK;
}

int MV3D_LP_ClearDataBuffer(void* handle) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  s->buffer.clear();
  s->triggerLines = 0;
  return MV3D_LP_OK;
}

int MV3D_LP_GetImage(void* handle, MV3D_LP_IMAGE_DATA* pstImageData, unsigned int nTimeout) {
  return takeBatch(handle, pstImageData, nTimeout, &Session::imageOut, fillImage);
}

int MV3D_LP_GetBatchProfile(void* handle, MV3D_LP_DEPTH_DATA* pstDepthData, unsigned int nTimeout) {
  return takeBatch(handle, pstDepthData, nTimeout, &Session::batchOut,
                   [](Session*, Frame& f, MV3D_LP_DEPTH_DATA* d) { fillDepth(f, d); });
}

int MV3D_LP_GetIntensityData(void* handle, MV3D_LP_INTENSITY_DATA* pstIntensityData, unsigned int nTimeout) {
  return takeBatch(handle, pstIntensityData, nTimeout, &Session::intensityOut,
                   [](Session*, Frame& f, MV3D_LP_INTENSITY_DATA* d) { fillIntensity(f, d); });
}

int MV3D_LP_GetProfile(void* handle, unsigned int nProfileCount, MV3D_LP_PROFILE_DATA* pstProfileData, unsigned int nTimeout) {
  std::unique_lock<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  if (!pstProfileData || !pstProfileData->pData || nProfileCount == 0) return MV3D_LP_E_PARAMETER;
  if (s->measuring && pstProfileData->nDataLen < (size_t)nProfileCount * s->width * sizeof(MVB3D_LP_POINT_XYZ_S16))
    return MV3D_LP_E_NOENOUGH_BUF;
  std::vector<Line> lines;
  ret = takeLines(lock, handle, nProfileCount, nTimeout, &s, lines);
  if (ret != MV3D_LP_OK) return ret;
  Frame f = makeFrame(s, lines);
  fillProfile(f, pstProfileData, (MVB3D_LP_POINT_XYZ_S16*)pstProfileData->pData);
  return MV3D_LP_OK;
}

int MV3D_LP_RegisterImageCallBack(void* handle, MV3D_LP_ImageCallBack cbImage, void* pUser) {
  return registerCallback(handle, &Session::imageCallbacks, cbImage, 1, pUser);
}

int MV3D_LP_RegisterProfileCallBack(void* handle, MV3D_LP_ProfileCallBack cbProfile, unsigned int nProfileCount, void* pUser) {
  return registerCallback(handle, &Session::profileCallbacks, cbProfile, nProfileCount, pUser);
}

int MV3D_LP_RegisterBatchProfileCallBack(void* handle, MV3D_LP_BatchProfileCallBack cbBatchProfile, void* pUser) {
  return registerCallback(handle, &Session::batchCallbacks, cbBatchProfile, 1, pUser);
}

int MV3D_LP_RegisterExceptionCallBack(void* handle, MV3D_LP_ExceptionCallBack cbException, void* pUser) {
  return registerCallback(handle, &Session::exceptionCallbacks, cbException, 1, pUser);
}

/* ---- Device files ---- */

int MV3D_LP_FileAccessWrite(void* handle, MV3D_LP_FILE_ACCESS* pstFileAccess) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  if (!pstFileAccess || !pstFileAccess->pUserFileName || !pstFileAccess->pDevFileName || !*pstFileAccess->pDevFileName)
    return MV3D_LP_E_PARAMETER;
  std::ifstream in(pstFileAccess->pUserFileName, std::ios::binary);
  if (!in) return MV3D_LP_E_PARAMETER;
  std::vector<char> bytes((std::istreambuf_iterator<char>(in)), std::istreambuf_iterator<char>());
  s->progress.nTotal = s->progress.nCompleted = (int64_t)bytes.size();
  s->device->files[pstFileAccess->pDevFileName] = std::move(bytes);
  return MV3D_LP_OK;
}

int MV3D_LP_FileAccessRead(void* handle, MV3D_LP_FILE_ACCESS* pstFileAccess) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  if (!pstFileAccess || !pstFileAccess->pUserFileName || !*pstFileAccess->pUserFileName || !pstFileAccess->pDevFileName)
    return MV3D_LP_E_PARAMETER;
  auto it = s->device->files.find(pstFileAccess->pDevFileName);
  if (it == s->device->files.end()) return MV3D_LP_E_PARAMETER;
  std::ofstream out(pstFileAccess->pUserFileName, std::ios::binary);
  if (!out.write(it->second.data(), it->second.size()).flush()) return MV3D_LP_E_RESOURCE;
  s->progress.nTotal = s->progress.nCompleted = (int64_t)it->second.size();
  return MV3D_LP_OK;
}

int MV3D_LP_GetFileAccessProgress(void* handle, MV3D_LP_FILE_ACCESS_PROGRESS* pstFileAccessProgress) {
  std::lock_guard<std::mutex> lock(g_mutex);
  Session* s;
  int ret = findSession(handle, &s);
  if (ret != MV3D_LP_OK) return ret;
  if (!pstFileAccessProgress) return MV3D_LP_E_PARAMETER;
  *pstFileAccessProgress = s->progress;
  return MV3D_LP_OK;
}

/* ---- Image functions: outputs that the SDK owns stay valid until that function's next call ---- */

namespace {

/* Maps nImageCount depth images of one width into one cloud held in out, joined in order. */
int mapDepthImages(MV3D_LP_IMAGE_DATA* pstDepthDataList, unsigned int nImageCount, MV3D_LP_IMAGE_DATA* pstPointCloudData,
                   std::vector<MVB3D_LP_POINT_XYZ_F32>& out) {
  if (!pstDepthDataList || !pstPointCloudData || nImageCount == 0) return MV3D_LP_E_PARAMETER;
  unsigned height = 0;
  for (unsigned i = 0; i < nImageCount; i++) {
    if (!isDepth(&pstDepthDataList[i]) || pstDepthDataList[i].nWidth != pstDepthDataList[0].nWidth) return MV3D_LP_E_PARAMETER;
    height += pstDepthDataList[i].nHeight;
  }
  out.clear();
  for (unsigned i = 0; i < nImageCount; i++) depthToCloud(pstDepthDataList[i], true, out);
  MV3D_LP_IMAGE_DATA result = pstDepthDataList[0];
  result.enImageType = ImageType_PointCloud;
  result.nHeight = height;
  result.pData = (unsigned char*)out.data();
  result.nDataLen = (unsigned)(out.size() * sizeof(MVB3D_LP_POINT_XYZ_F32));
  *pstPointCloudData = result;
  return MV3D_LP_OK;
}

}  // namespace

int MV3D_LP_MapDepthToPointCloud(MV3D_LP_IMAGE_DATA* pstDepthImageData, MV3D_LP_IMAGE_DATA* pstPointCloudData) {
  return mapDepthImages(pstDepthImageData, 1, pstPointCloudData, g_mapOut);
}

int MV3D_LP_MapDepthToPointCloudRound(MV3D_LP_IMAGE_DATA* pstDepthDataList, unsigned int nImageCount,
                                      MV3D_LP_IMAGE_DATA* pstPointCloudData) {
  return mapDepthImages(pstDepthDataList, nImageCount, pstPointCloudData, g_roundOut);
}

int MV3D_LP_ImageConvert(MV3D_LP_IMAGE_DATA* pstInImageData, MV3D_LP_IMAGE_DATA* pstOutImageData) {
  if (!pstInImageData || !pstOutImageData || !pstInImageData->pData) return MV3D_LP_E_PARAMETER;
  unsigned target = pstOutImageData->enImageType;
  if (!isDepth(pstInImageData) || (target != ImageType_Mono8 && target != ImageType_PointCloud)) return MV3D_LP_E_SUPPORT;
  MV3D_LP_IMAGE_DATA result = *pstInImageData;
  result.enImageType = target;
  if (target == ImageType_Mono8) {
    depthToMono8(*pstInImageData, g_convertMono);
    result.pData = g_convertMono.data();
    result.nDataLen = (unsigned)g_convertMono.size();
  } else {
    g_convertCloud.clear();
    depthToCloud(*pstInImageData, true, g_convertCloud);
    result.pData = (unsigned char*)g_convertCloud.data();
    result.nDataLen = (unsigned)(g_convertCloud.size() * sizeof(MVB3D_LP_POINT_XYZ_F32));
  }
  *pstOutImageData = result;
  return MV3D_LP_OK;
}

int MV3D_LP_DepthMosaic(MV3D_LP_IMAGE_DATA* pstDepthDataList, unsigned int nImageCount, MV3D_LP_IMAGE_DATA* pstDepthData) {
  if (!pstDepthDataList || !pstDepthData || !pstDepthData->pData || nImageCount == 0) return MV3D_LP_E_PARAMETER;
  const MV3D_LP_IMAGE_DATA& first = pstDepthDataList[0];
  for (unsigned i = 0; i < nImageCount; i++)
    if (!isDepth(&pstDepthDataList[i]) || pstDepthDataList[i].nWidth != first.nWidth ||
        pstDepthDataList[i].nHeight != first.nHeight)
      return MV3D_LP_E_PARAMETER;
  size_t n = (size_t)first.nWidth * first.nHeight;
  if (pstDepthData->nDataLen < n * sizeof(int16_t)) return MV3D_LP_E_NOENOUGH_BUF;
  int16_t* out = (int16_t*)pstDepthData->pData;
  for (size_t p = 0; p < n; p++) {
    out[p] = kNoPoint;
    for (unsigned i = 0; i < nImageCount && out[p] == kNoPoint; i++) out[p] = ((const int16_t*)pstDepthDataList[i].pData)[p];
  }
  MV3D_LP_IMAGE_DATA result = first;
  result.pData = (unsigned char*)out;
  result.nDataLen = (unsigned)(n * sizeof(int16_t));
  result.pIntensityData = nullptr;
  result.nIntensityDataLen = 0;
  result.pExposureTimeStamp = nullptr;
  *pstDepthData = result;
  return MV3D_LP_OK;
}

int MV3D_LP_SaveImage(MV3D_LP_IMAGE_DATA* pstImage, unsigned int enFileType, const char* chFileName) {
  if (!pstImage || !pstImage->pData || !chFileName || !*chFileName) return MV3D_LP_E_PARAMETER;
  const MV3D_LP_IMAGE_DATA& image = *pstImage;
  unsigned type = image.enImageType;
  bool pointFile = enFileType == FileType_PLY || enFileType == FileType_PLY_BINARY || enFileType == FileType_CSV ||
                   enFileType == FileType_OBJ || enFileType == FileType_PLY_TEXTURE;
  bool depthImage = type == ImageType_Depth && (enFileType == FileType_TIFF || enFileType == FileType_TIFF_U16 ||
                                                enFileType == FileType_TIFF_F32 || enFileType == FileType_BMP);
  bool monoImage = type == ImageType_Mono8 && (enFileType == FileType_BMP || enFileType == FileType_TIFF);
  if (!(pointFile && (type == ImageType_Depth || type == ImageType_PointCloud)) && !depthImage && !monoImage)
    return MV3D_LP_E_SUPPORT;
  size_t n = (size_t)image.nWidth * image.nHeight;
  if ((type == ImageType_Depth && !isDepth(pstImage)) || (type == ImageType_Mono8 && image.nDataLen < n))
    return MV3D_LP_E_PARAMETER;
  std::ofstream f(chFileName, std::ios::binary);
  if (!f) return MV3D_LP_E_RESOURCE;
  if (pointFile) {
    std::vector<MVB3D_LP_POINT_XYZ_F32> points;
    std::vector<uint8_t> grey;
    const uint8_t* intensity = image.nIntensityDataLen >= n ? image.pIntensityData : nullptr;
    if (type == ImageType_PointCloud) {
      const MVB3D_LP_POINT_XYZ_F32* p = (const MVB3D_LP_POINT_XYZ_F32*)image.pData;
      points.assign(p, p + image.nDataLen / sizeof(MVB3D_LP_POINT_XYZ_F32));
      for (size_t i = 0; i < points.size(); i++) grey.push_back(intensity && i < n ? intensity[i] : 0);
    } else {
      depthToCloud(image, true, points);
      const int16_t* z = (const int16_t*)image.pData;
      size_t kept = 0;
      for (size_t i = 0; i < n; i++)
        if (z[i] != kNoPoint) {
          points[kept++] = points[i];
          grey.push_back(intensity ? intensity[i] : 0);
        }
      points.resize(kept);
    }
    writePoints(f, enFileType, points, grey);
  } else if (monoImage) {
    if (enFileType == FileType_BMP)
      writeBmp(f, image.nWidth, image.nHeight, image.pData);
    else
      writeTiff(f, image.nWidth, image.nHeight, 8, 1, image.pData);
  } else if (enFileType == FileType_TIFF_U16) {
    writeTiff(f, image.nWidth, image.nHeight, 16, 1, image.pData);
  } else if (enFileType == FileType_TIFF_F32) {
    const int16_t* z = (const int16_t*)image.pData;
    std::vector<float> mm(n);
    for (size_t i = 0; i < n; i++) mm[i] = z[i] == kNoPoint ? 0 : image.nZOffset + z[i] * image.fZScale;
    writeTiff(f, image.nWidth, image.nHeight, 32, 3, mm.data());
  } else {
    std::vector<uint8_t> mono;
    depthToMono8(image, mono);
    if (enFileType == FileType_BMP)
      writeBmp(f, image.nWidth, image.nHeight, mono.data());
    else
      writeTiff(f, image.nWidth, image.nHeight, 8, 1, mono.data());
  }
  return f.flush() ? MV3D_LP_OK : MV3D_LP_E_RESOURCE;
}

/* A renderer's plain stand-in: checks its input and draws nothing. */
int MV3D_LP_DisplayImage(MV3D_LP_IMAGE_DATA* pstImage, void* hWnd, unsigned int enDisplayType, int nMin, int nMax) {
  if (!pstImage || !pstImage->pData || pstImage->nDataLen == 0 || !hWnd) return MV3D_LP_E_PARAMETER;
  if (enDisplayType != DisplayType_Auto && enDisplayType != DisplayType_Manual) return MV3D_LP_E_PARAMETER;
  if (enDisplayType == DisplayType_Manual && nMin >= nMax) return MV3D_LP_E_PARAMETER;
  return MV3D_LP_OK;
}
