<html>
<head><title>Redirect:http://www.wallpaper-portal.example/software/wallpapermaker2/ipodtouch_1g/help/index.php</title></head>
<body>
</body>
</html>
