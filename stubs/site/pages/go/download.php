<html>
<head><title>Download:http://www.wallpaper-portal.example/software/wallpapermaker2/files/sample.jpg</title></head>
<body>
</body>
</html>
